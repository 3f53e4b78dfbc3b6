/*
 * Carries one task detail row over a data contract. It holds a TaskHeadID string, a detail number,
 * previous, current and next step ids, sender and receiver ids, names and times, a form id, a
 * ContentJson string, a comment, a numeric status, a reject reason, a script log and audit fields.
 * Only the public properties are data members, so the private fields never appear in the
 * serialized form. IsReference = true keeps object identity, so an instance reached twice is
 * written once and referenced after that.
 */
using System;
using System.Runtime.Serialization;

namespace taldaLor.SFA.Shared.Model
{
    //WF_TaskDetail 待办任务明细表
    [DataContract(IsReference = true, Name = "WF_TaskDetail", Namespace = "http://www.contoso.com")]
    public class WF_TaskDetail
    {
        /// <summary>
        /// Int fields start at 0 and strings at null, so an unset step id or user id reads as 0
        /// rather than as a missing value.
        /// </summary>
        private string _taskheadid;
        private int _detailno = 0;
        private int _prevstepid = 0;
        private int _stepid = 0;
        private int _nextstepid = 0;
        private string _stepname;
        private string _contentjson;
        private int _senderuserid = 0;
        private string _senderusername;
        /// <summary>
        /// Sender, receive and audit times are plain strings, so this class enforces no date format
        /// and callers must agree on one.
        /// </summary>
        private string _sendertime;
        private int _receiveuserid = 0;
        private string _receiveusername;
        private string _receivetime;
        private string _formid;
        private string _comment;
        private int _status = 0;
        private string _rejectreason;
        private string _scriptsqllog;
        /// <summary>
        /// The explicit null initializers equal the String default, so these fields behave the same
        /// as the uninitialized string fields above.
        /// </summary>
        private String _createdate = null;
        private String _createuser = null;
        private String _updatedate = null;
        private String _updateuser = null;

        //额外的属性声明，非表的字段，不继承IEntity接口
        [DataMemberAttribute]//不继承IEntity接口的属性要加此标记WCF才可以访问
        public string UUID
        {
            get;
            set;
        }
        [DataMemberAttribute]//不继承IEntity接口的属性要加此标记WCF才可以访问
        public string DIRTY
        {
            get;
            set;
        }
        [DataMemberAttribute]//不继承IEntity接口的属性要加此标记WCF才可以访问
        public string VISIT_ID
        {
            get;
            set;
        }

        /// <summary>
        /// The data contract serializer runs neither this constructor nor the field initializers
        /// when deserializing, so members missing from an incoming message stay at 0 or null.
        /// </summary>
        public WF_TaskDetail()
        {
        }

        /// <summary>
        /// A DataMember without a Name is serialized under the property name, so renaming any
        /// property here changes the contract that existing clients see.
        /// </summary>
        [DataMemberAttribute]//不继承IEntity接口的属性要加此标记WCF才可以访问
        public string TaskHeadID
        {
            get { return _taskheadid; }
            set { _taskheadid = value; }
        }

        [DataMemberAttribute]//不继承IEntity接口的属性要加此标记WCF才可以访问
        public int DetailNo
        {
            get { return _detailno; }
            set { _detailno = value; }
        }

        [DataMemberAttribute]//不继承IEntity接口的属性要加此标记WCF才可以访问
        public int PrevStepID
        {
            // PrevStepID, StepID and NextStepID are independent ints; nothing here checks that
            // they form a chain or differ from one another.
            get { return _prevstepid; }
            set { _prevstepid = value; }
        }

        [DataMemberAttribute]//不继承IEntity接口的属性要加此标记WCF才可以访问
        public int StepID
        {
            get { return _stepid; }
            set { _stepid = value; }
        }

        [DataMemberAttribute]//不继承IEntity接口的属性要加此标记WCF才可以访问
        public int NextStepID
        {
            get { return _nextstepid; }
            set { _nextstepid = value; }
        }

        [DataMemberAttribute]//不继承IEntity接口的属性要加此标记WCF才可以访问
        public string StepName
        {
            get { return _stepname; }
            set { _stepname = value; }
        }

        [DataMemberAttribute]//不继承IEntity接口的属性要加此标记WCF才可以访问
        public string ContentJson
        {
            // ContentJson is held as an opaque string and is neither parsed nor validated here, so
            // malformed JSON passes through unchanged.
            get { return _contentjson; }
            set { _contentjson = value; }
        }

        [DataMemberAttribute]//不继承IEntity接口的属性要加此标记WCF才可以访问
        public int SenderUserID
        {
            get { return _senderuserid; }
            set { _senderuserid = value; }
        }

        [DataMemberAttribute]//不继承IEntity接口的属性要加此标记WCF才可以访问
        public string SenderUserName
        {
            get { return _senderusername; }
            set { _senderusername = value; }
        }

        [DataMemberAttribute]//不继承IEntity接口的属性要加此标记WCF才可以访问
        public string SenderTime
        {
            get { return _sendertime; }
            set { _sendertime = value; }
        }

        [DataMemberAttribute]//不继承IEntity接口的属性要加此标记WCF才可以访问
        public int ReceiveUserID
        {
            get { return _receiveuserid; }
            set { _receiveuserid = value; }
        }

        [DataMemberAttribute]//不继承IEntity接口的属性要加此标记WCF才可以访问
        public string ReceiveUserName
        {
            get { return _receiveusername; }
            set { _receiveusername = value; }
        }

        [DataMemberAttribute]//不继承IEntity接口的属性要加此标记WCF才可以访问
        public string ReceiveTime
        {
            get { return _receivetime; }
            set { _receivetime = value; }
        }

        [DataMemberAttribute]//不继承IEntity接口的属性要加此标记WCF才可以访问
        public string FormID
        {
            get { return _formid; }
            set { _formid = value; }
        }

        [DataMemberAttribute]//不继承IEntity接口的属性要加此标记WCF才可以访问
        public string Comment
        {
            get { return _comment; }
            set { _comment = value; }
        }

        [DataMemberAttribute]//不继承IEntity接口的属性要加此标记WCF才可以访问
        public int Status
        {
            // Status is an int here, while WF_TaskHead.Status is a string, so comparing the two
            // needs a conversion.
            get { return _status; }
            set { _status = value; }
        }

        [DataMemberAttribute]//不继承IEntity接口的属性要加此标记WCF才可以访问
        public string RejectReason
        {
            get { return _rejectreason; }
            set { _rejectreason = value; }
        }

        [DataMemberAttribute]//不继承IEntity接口的属性要加此标记WCF才可以访问
        public string ScriptSqlLog
        {
            // ScriptSqlLog is only stored and serialized; this class never fills it.
            get { return _scriptsqllog; }
            set { _scriptsqllog = value; }
        }

        [DataMemberAttribute]//不继承IEntity接口的属性要加此标记WCF才可以访问
        public string CreateDate
        {
            get { return _createdate; }
            set { _createdate = value; }
        }

        [DataMemberAttribute]//不继承IEntity接口的属性要加此标记WCF才可以访问
        public string CreateUser
        {
            get { return _createuser; }
            set { _createuser = value; }
        }

        [DataMemberAttribute]//不继承IEntity接口的属性要加此标记WCF才可以访问
        public string UpdateDate
        {
            get { return _updatedate; }
            set { _updatedate = value; }
        }

        [DataMemberAttribute]//不继承IEntity接口的属性要加此标记WCF才可以访问
        public string UpdateUser
        {
            get { return _updateuser; }
            set { _updateuser = value; }
        }

    }
}
