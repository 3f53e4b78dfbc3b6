/*
 * Serializable code-and-description row, grouped by Type and keyed by ItemValue, with a Valid flag
 * and create and update audit fields. The DataMember attributes sit on the properties, so the
 * serializer reads and writes through the getters and setters, not the private fields. These
 * properties store values as given, with no checks.
 */
using System;
using System.Runtime.Serialization;

namespace taldaLor.SFA.Shared.Model
{
    [DataContract(Name = "WF_CodeDesc", Namespace = "http://www.contoso.com", IsReference = true)]
    public class WF_CodeDesc
    {
        private string _type;
        private string _itemvalue;
        private string _itemdesc;
        private bool _valid;
        /// <summary>
        /// An unset DateTime holds DateTime.MinValue, and that value is serialized like any other
        /// because EmitDefaultValue is true by default.
        /// </summary>
        private DateTime _createdate;
        private string _createuser;
        private DateTime _updatedate;
        private string _updateuser;

        /// <summary>
        /// DataMember without a Name uses the property name, so renaming Type renames the wire
        /// member.
        /// </summary>
        [DataMember()]
        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }

        [DataMember()]
        public string ItemValue
        {
            get { return _itemvalue; }
            set { _itemvalue = value; }
        }

        [DataMember()]
        public string ItemDesc
        {
            get { return _itemdesc; }
            set { _itemdesc = value; }
        }

        [DataMember()]
        public bool Valid
        {
            get { return _valid; }
            set { _valid = value; }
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
