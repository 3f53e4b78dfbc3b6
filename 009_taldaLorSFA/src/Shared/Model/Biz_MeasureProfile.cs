/*
 * Serializable measure profile with Id, Code, Name, a Type string, a description, an optional date
 * range, a Valid flag and audit fields; Biz_MeasureAssign.ProfileId and
 * Biz_MeasureProfileRole.ProfileId are ints matching ID here.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace taldaLor.SFA.Shared.Model
{
    [DataContract(Namespace = "http://www.contoso.com", Name = "Biz_MeasureProfile", IsReference = true)]
    public class Biz_MeasureProfile
    {
        private string _domaincode = "0";
        private int _id;
        private string _code;
        private string _name;
        private string _type;
        private string _description;
        /// <summary>
        /// Both dates are nullable and no order between them is checked, so a null StartDate or
        /// EndDate, or an EndDate before StartDate, is stored as given.
        /// </summary>
        private DateTime? _startdate;
        private DateTime? _enddate;
        private int _valid;
        private DateTime? _lastupdate = DateTime.Now;
        private string _lastupdateby;

        [DataMember]
        public string DomainCode { get { return _domaincode; } set { _domaincode = value; } }

        [DataMember]
        public int ID { get { return _id; } set { _id = value; } }

        [DataMember]
        public string Code { get { return _code; } set { _code = value; } }

        [DataMember]
        public string Name { get { return _name; } set { _name = value; } }

        /// <summary>
        /// Type is a free string; no set of allowed values is enforced in this class.
        /// </summary>
        [DataMember]
        public string Type { get { return _type; } set { _type = value; } }

        [DataMember]
        public string Description { get { return _description; } set { _description = value; } }

        [DataMember]
        public DateTime? StartDate { get { return _startdate; } set { _startdate = value; } }

        [DataMember]
        public DateTime? EndDate { get { return _enddate; } set { _enddate = value; } }

        [DataMember]
        public int Valid { get { return _valid; } set { _valid = value; } }

        [DataMember]
        public DateTime? LastUpdate { get { return _lastupdate; } set { _lastupdate = value; } }

        [DataMember]
        public string LastUpdateBy { get { return _lastupdateby; } set { _lastupdateby = value; } }

    }
}
