/*
 * Serializable header record holding a string ID, a long WorkFlowID, the current step, sender and
 * receiver, the first sender, start and end times, a string status, a comment and audit fields.
 * ParameterType and ParameterValue are extra string data members alongside UUID, DIRTY and
 * VISIT_ID. The public properties form the wire contract and the backing fields do not.
 * IsReference = true keeps object identity during serialization. WF_TaskDetail and WF_TaskForm
 * carry a TaskHeadID string, which has the same type as ID here.
 */
using System;
using System.Runtime.Serialization;

namespace taldaLor.SFA.Shared.Model
{    
    //WF_TaskHead 待办任务头表
    [DataContract(IsReference = true, Name = "WF_TaskHead", Namespace = "http://www.contoso.com")]
    public class WF_TaskHead
    {
        private string _id;
        /// <summary>
        /// WorkFlowID is a long while step and user ids are ints, so a workflow id above
        /// Int32.MaxValue fits here but would overflow if copied into an int.
        /// </summary>
        private long _workflowid = 0;
        /// <summary>
        /// Current step, sender and receiver ids default to 0, so an unset value reads as 0.
        /// </summary>
        private int _currentstepid = 0;
        private int _currentsenderuserid = 0;
        private string _currentsenderusername;
        private int _currentreceiveuserid = 0;
        private string _currentreceiveusername;
        /// <summary>
        /// All times are plain strings, so this class imposes no format or time zone.
        /// </summary>
        private string _currentreceivetime;
        private int _firstsenderuserid = 0;
        private string _starttime;
        private string _endtime;
        /// <summary>
        /// _status is a string, unlike the int Status of WF_TaskDetail, so comparing the two needs
        /// a conversion.
        /// </summary>
        private string _status;
        private string _comment;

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
        public string DIRTY { get; set; }
        /// <summary>
        /// ParameterType and ParameterValue are auto-properties with no backing field, and like
        /// UUID and DIRTY they are serialized under their own names.
        /// </summary>
        [DataMemberAttribute]
        public string ParameterType { get; set; }

        [DataMemberAttribute]
        public string ParameterValue { get; set; }

        [DataMemberAttribute]//不继承IEntity接口的属性要加此标记WCF才可以访问
        public string VISIT_ID
        {
            get;
            set;
        }

        /// <summary>
        /// Deserialization bypasses this constructor and the initializers, so any member missing
        /// from the message stays 0 or null.
        /// </summary>
        public WF_TaskHead()
        {
        }

        [DataMemberAttribute]//不继承IEntity接口的属性要加此标记WCF才可以访问
        public string ID
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// A DataMember without a Name is serialized under the property name, so renaming a
        /// property here changes the contract seen by existing clients.
        /// </summary>
        [DataMemberAttribute]//不继承IEntity接口的属性要加此标记WCF才可以访问
        public long WorkFlowID
        {
            get { return _workflowid; }
            set { _workflowid = value; }
        }

        [DataMemberAttribute]//不继承IEntity接口的属性要加此标记WCF才可以访问
        public int CurrentStepID
        {
            get { return _currentstepid; }
            set { _currentstepid = value; }
        }

        [DataMemberAttribute]//不继承IEntity接口的属性要加此标记WCF才可以访问
        public int CurrentSenderUserID
        {
            get { return _currentsenderuserid; }
            set { _currentsenderuserid = value; }
        }

        [DataMemberAttribute]//不继承IEntity接口的属性要加此标记WCF才可以访问
        public string CurrentSenderUserName
        {
            get { return _currentsenderusername; }
            set { _currentsenderusername = value; }
        }

        [DataMemberAttribute]//不继承IEntity接口的属性要加此标记WCF才可以访问
        public int CurrentReceiveUserID
        {
            get { return _currentreceiveuserid; }
            set { _currentreceiveuserid = value; }
        }

        [DataMemberAttribute]//不继承IEntity接口的属性要加此标记WCF才可以访问
        public string CurrentReceiveUserName
        {
            get { return _currentreceiveusername; }
            set { _currentreceiveusername = value; }
        }

        [DataMemberAttribute]//不继承IEntity接口的属性要加此标记WCF才可以访问
        public string CurrentReceiveTime
        {
            get { return _currentreceivetime; }
            set { _currentreceivetime = value; }
        }

        /// <summary>
        /// FirstSenderUserID is stored separately from CurrentSenderUserID, and nothing here keeps
        /// the two in step.
        /// </summary>
        [DataMemberAttribute]//不继承IEntity接口的属性要加此标记WCF才可以访问
        public int FirstSenderUserID
        {
            get { return _firstsenderuserid; }
            set { _firstsenderuserid = value; }
        }

        [DataMemberAttribute]//不继承IEntity接口的属性要加此标记WCF才可以访问
        public string StartTime
        {
            get { return _starttime; }
            set { _starttime = value; }
        }

        [DataMemberAttribute]//不继承IEntity接口的属性要加此标记WCF才可以访问
        public string EndTime
        {
            get { return _endtime; }
            set { _endtime = value; }
        }

        [DataMemberAttribute]//不继承IEntity接口的属性要加此标记WCF才可以访问
        public string Status
        {
            get { return _status; }
            set { _status = value; }
        }

        [DataMemberAttribute]//不继承IEntity接口的属性要加此标记WCF才可以访问
        public string Comment
        {
            get { return _comment; }
            set { _comment = value; }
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
