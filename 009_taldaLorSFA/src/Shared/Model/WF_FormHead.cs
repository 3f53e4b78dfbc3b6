/*
 * Serializable form header with a Guid ID, a name, a type, a status and audit fields, all stored
 * and returned unchanged. WF_FormDetail rows carry a FormHeadID of the same type.
 */
using System;
using System.Runtime.Serialization;

namespace taldaLor.SFA.Shared.Model
{
    [DataContract(Name = "WF_FormHead", Namespace = "http://www.contoso.com", IsReference = true)]
    public class WF_FormHead
    {
        /// <summary>
        /// ID is a value type and is never null, so code that matches detail rows against it
        /// compares Guid values.
        /// </summary>
        private Guid _id;
        private string _name;
        private string _type;        
        private string _status;
        private DateTime _createdate;
        private string _createuser;
        private DateTime _updatedate;
        private string _updateuser;
        

        [DataMember()]
        public Guid ID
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
        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// Status is a string here, unlike the int Status of the other workflow classes, so callers
        /// compare it as text.
        /// </summary>
        [DataMember()]
        public string Status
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
