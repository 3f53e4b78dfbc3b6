/*
 * Serializable workflow instance record with a long ID, a name, the initiating user, an org id, a
 * status and audit fields. Every property only stores and returns its backing field, and nothing
 * checks the values.
 */
using System;
using System.Runtime.Serialization;

namespace taldaLor.SFA.Shared.Model
{
    [DataContract(Name = "WF_Master", Namespace = "http://www.contoso.com", IsReference = true)]
    public class WF_Master
    {
        /// <summary>
        /// ID is a long, wider than the int WorkFlowID used on WF_Design rows.
        /// </summary>
        private long _id;
        private string _name;
        private string _initiateuser;
        private int _orgid;
        private int _status;
        private DateTime _createdate;
        private string _createuser;
        private DateTime _updatedate;
        private string _updateuser;
        

        [DataMember()]
        public long ID
        {
            get { return _id; }
            set { _id = value; }
        }

        [DataMember()]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        [DataMember()]
        public string InitiateUser
        {
            get { return _initiateuser; }
            set { _initiateuser = value; }
        }

        /// <summary>
        /// OrgID defaults to 0 when the payload omits it.
        /// </summary>
        [DataMember()]
        public int OrgID
        {
            get { return _orgid; }
            set { _orgid = value; }
        }

        /// <summary>
        /// Status is an int with no range check, so any value stored here is returned unchanged.
        /// </summary>
        [DataMember()]
        public int Status
        {
            get { return _status; }
            set { _status = value; }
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
