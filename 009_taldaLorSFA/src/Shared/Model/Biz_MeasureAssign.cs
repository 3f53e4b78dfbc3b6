/*
 * Serializable record that links a measure profile, by ProfileId, to a target held as a TargetType
 * and Target string pair, with an optional start and end date, a Valid flag and audit fields; each
 * property simply reads and writes its backing field.
 */
using System;
using System.Runtime.Serialization;

namespace taldaLor.SFA.Shared.Model
{
    /// <summary>
    /// IsReference makes DataContractSerializer write each instance once and refer back to it by
    /// id, so shared or cyclic object graphs survive a round trip.
    /// </summary>
    [DataContract(Namespace = "http://www.contoso.com", Name = "Biz_MeasureAssign", IsReference = true)]
    public class Biz_MeasureAssign
    {
        private string _domaincode = "0";
        private int _id;
        private int _profileid;
        private string _targettype;
        private string _target;
        private DateTime? _startdate;
        private DateTime? _enddate;
        private int _valid;
        /// <summary>
        /// Set to local time only when the object is built with new; the serializer skips field
        /// initializers, so a deserialized object holds only what the payload carries.
        /// </summary>
        private DateTime? _lastupdate = DateTime.Now;
        private string _lastupdateby;

        [DataMember]
        public string DomainCode { get { return _domaincode; } set { _domaincode = value; } }

        [DataMember]
        public int Id { get { return _id; } set { _id = value; } }

        [DataMember]
        public int ProfileId { get { return _profileid; } set { _profileid = value; } }

        [DataMember]
        public string TargetType { get { return _targettype; } set { _targettype = value; } }

        [DataMember]
        public string Target { get { return _target; } set { _target = value; } }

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
