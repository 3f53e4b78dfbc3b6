/*
 * Serializable definition of one field on a form, with a name, a type, a script, edit and
 * mandatory flags, a sequence and a status, plus audit fields. FormHeadID has the same Guid type
 * as WF_FormHead.ID, and DetailNo numbers the field. Nothing here enforces that pairing or keeps
 * it unique.
 */
using System;
using System.Runtime.Serialization;

namespace taldaLor.SFA.Shared.Model
{
    [DataContract(Name = "WF_FormDetail", Namespace = "http://www.contoso.com", IsReference = true)]
    public class WF_FormDetail
    {
        /// <summary>
        /// Guid is a value type, so an unset FormHeadID is never null and cannot be detected with a
        /// null check.
        /// </summary>
        private Guid _formheadid;
        private int _detailno;        
        private string _fieldname;
        private string _fieldtype;
        private string _script;
        /// <summary>
        /// EditbaleFlag and MandetoryFlag are strings, so callers compare them as text and any
        /// value is accepted.
        /// </summary>
        private string _editbaleflag;
        private string _mandetoryflag;
        /// <summary>
        /// Sequence is stored only, so the order of fields comes from callers sorting on it, and
        /// duplicate values are allowed.
        /// </summary>
        private int _sequence;
        private int _status;
        private DateTime _createdate;
        private string _createuser;
        private DateTime _updatedate;
        private string _updateuser;
               

        /// <summary>
        /// The setter stores the value without checking it.
        /// </summary>
        [DataMember()]
        public Guid FormHeadID
        {
            get { return _formheadid; }
            set 
            { 
                _formheadid = value;
            }
        }

        [DataMember()]
        public int DetailNo
        {
            get { return _detailno; }
            set { _detailno = value; }
        }

        [DataMember()]
        public string FieldName
        {
            get { return _fieldname; }
            set { _fieldname = value; }
        }

        [DataMember()]
        public string FieldType
        {
            get { return _fieldtype; }
            set { _fieldtype = value; }
        }

        [DataMember()]
        public string Script
        {
            get { return _script; }
            set { _script = value; }
        }

        [DataMember()]
        public string EditbaleFlag
        {
            get { return _editbaleflag; }
            set { _editbaleflag = value; }
        }

        [DataMember()]
        public string MandetoryFlag
        {
            get { return _mandetoryflag; }
            set { _mandetoryflag = value; }
        }

        [DataMember()]
        public int Sequence
        {
            get { return _sequence; }
            set { _sequence = value; }
        }

        /// <summary>
        /// Status is an int, defaulting to 0 when unset.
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
