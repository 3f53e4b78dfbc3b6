/*
 * View model for one Yammer message in feed, inbox and thread lists: the message, the sender's
 * reference, a relay reference used as the group or recipient label, reply data and flat display
 * fields. Only isnewvisibility and moretext raise PropertyChanged, so a bound view sees later
 * changes to those two alone.
 */
using System.Collections.Generic;
using System.ComponentModel;
using teldeDex.Supervisor.Shared.Yammer.Messages;

namespace teldeDex.Supervisor.Shared.Yammer
{
    public class ALLMessageModel : System.ComponentModel.INotifyPropertyChanged
    {
        public Message message
        {
            get;
            set;
        }
        /// <summary>
        /// The sender's entry, matched in YammerHelper by joining the message's SenderId to
        /// References by Id.
        /// </summary>
        public Reference reference
        {
            get;
            set;
        }
        /// <summary>
        /// Starts as the reference matched by GroupId in YammerHelper, or the replied-to message's
        /// sender in ViewAllCommentMessages, and may be replaced by a Reference holding only a
        /// FullName label.
        /// </summary>
        public Reference relay
        {
            get;
            set;
        }

        public ALLMessageModel lastReply
        {
            get;
            set;
        }

        //最后回复时间
        public string lastMessageTime
        {
            get;
            set;
        }

        public List<ALLMessageModel> replyMessages
        {
            get;
            set;
        }
        public int replynumber
        {
            get;
            set;
        }
        public bool lockvisibility
        {
            get;
            set;
        }
        // Data StackPanel的显示与隐藏
        public bool datavisibility
        {
            get;
            set;
        }

        //是否显示新未读的内容，new按钮的显示和隐藏
        public bool isnewvisibility
        {
            get { return _isnewvisibility; }
            set
            {
                // Raises the event on every assignment, even when the value is unchanged.
                _isnewvisibility = value;
                OnPropertyChanged("isnewvisibility");
            }
        }
        private bool _isnewvisibility;

        //查看更多回复
        public string moretext
        {
            get { return _moretext; }
            set
            {
                _moretext = value;
                OnPropertyChanged("moretext");
            }
        }
        private string _moretext;

        // The flat fields of a conversation list entry (YammerHelper.BuildLastMessages, MessagesLoadedHandler).
        public int Id { get; set; }
        public string AvatarUrl { get; set; }
        public string FullName { get; set; }
        public string TimeAgoString { get; set; }
        public string ProfileUrl { get; set; }
        public int? SenderId { get; set; }
        public int? UserId { get; set; }
        public string Name { get; set; }
        public bool IsSub { get; set; }
        public int messageId { get; set; }
        public int? senderId { get; set; }
        public string senderName { get; set; }
        public string senderPhoto { get; set; }
        public int? directToId { get; set; }
        public string directName { get; set; }
        public string directPhoto { get; set; }
        public int? groupId { get; set; }
        public string groupName { get; set; }
        public string body { get; set; }
        public YammerPrivacy privacy { get; set; }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The handler is copied to a local first, so an unsubscribe on another thread between the
        /// null check and the call cannot leave a null to invoke.
        /// </summary>
        public void OnPropertyChanged(string propertyName)
        {

            System.ComponentModel.PropertyChangedEventHandler handler = PropertyChanged;
            if (null != handler)
            {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }


    }
}
