/*
 * Serializable description of one workflow step, holding the integer ids WorkFlowID, StepID,
 * RejectStepID, PrevStepID and NextStepID, plus an action user group, a last-step marker, overtime
 * settings, a script, a status and a form id. Nothing here checks that these ids refer to existing
 * steps or that the steps form a chain. Every property only stores and returns its field.
 */
using System;
using System.Runtime.Serialization;

namespace taldaLor.SFA.Shared.Model
{
    [DataContract(Name = "WF_Design", Namespace = "http://www.contoso.com", IsReference = true)]
    public class WF_Design
    {
        /// <summary>
        /// Unset int ids read 0, so callers cannot tell an unset link apart from a step stored with
        /// id 0.
        /// </summary>
        private int _workflowid;
        private int _stepid;
        private string _stepname;
        private int _rejectstepid;
        private int _prevstepid;
        private int _nextstepid;
        private string _actionusergroup;
        /// <summary>
        /// Only objects built with new start with "0". When DataContractSerializer reads a payload
        /// that lacks IsLastStep, this field is null, because that serializer skips field
        /// initializers.
        /// </summary>
        private string _islaststep = "0";
        private bool _isovertime;
        private int _overtimehours;
        private string _script;
        private int _status;
        private string _formid;
        private DateTime _createdate;
        private string _createuser;
        private DateTime _updatedate;
        private string _updateuser;
        

        [DataMember()]
        public int WorkFlowID
        {
            get { return _workflowid; }
            set { _workflowid = value; }
        }

        [DataMember()]
        public int StepID
        {
            get { return _stepid; }
            set { _stepid = value; }
        }

        [DataMember()]
        public string StepName
        {
            get { return _stepname; }
            set { _stepname = value; }
        }

        /// <summary>
        /// The reject, previous and next ids are independent fields, so changing StepID on one row
        /// does not update links that point at it.
        /// </summary>
        [DataMember()]
        public int RejectStepID
        {
            get { return _rejectstepid; }
            set { _rejectstepid = value; }
        }

        [DataMember()]
        public int PrevStepID
        {
            get { return _prevstepid; }
            set { _prevstepid = value; }
        }

        [DataMember()]
        public int NextStepID
        {
            get { return _nextstepid; }
            set { _nextstepid = value; }
        }

        [DataMember()]
        public string ActionUserGroup
        {
            get { return _actionusergroup; }
            set { _actionusergroup = value; }
        }

        [DataMember()]
        public string IsLastStep
        {
            get { return _islaststep; }
            set { _islaststep = value; }
        }

        /// <summary>
        /// IsOverTime and OverTimeHours are stored separately, and the hours keep their value even
        /// when the flag is false.
        /// </summary>
        [DataMember()]
        public bool IsOverTime
        {
            get { return _isovertime; }
            set { _isovertime = value; }
        }

        [DataMember()]
        public int OverTimeHours
        {
            get { return _overtimehours; }
            set { _overtimehours = value; }
        }

        [DataMember()]
        public string Script
        {
            get { return _script; }
            set { _script = value; }
        }

        /// <summary>
        /// Status is an int here, while WF_FormHead keeps Status as a string.
        /// </summary>
        [DataMember()]
        public int Status
        {
            get { return _status; }
            set { _status = value; }
        }

        [DataMember()]
        public string FormID
        {
            get { return _formid; }
            set { _formid = value; }
        }
               
        [DataMember()]
        public DateTime CreateDate
        {
            get { return _createdate; }
            set { _createdate = value; }
        }

        [DataMember()]
        public string CreateUser
        {
            get { return _createuser; }
            set { _createuser = value; }
        }

        [DataMember()]
        public DateTime UpdateDate
        {
            get { return _updatedate; }
            set { _updatedate = value; }
        }

        [DataMember()]
        public string UpdateUser
        {
            get { return _updateuser; }
            set { _updateuser = value; }
        }
    }
}
