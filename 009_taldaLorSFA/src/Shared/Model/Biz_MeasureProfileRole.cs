/*
 * Serializable row joining a measure profile, ProfileId, to a measure group, GroupId, with a
 * Sequence position, an integer TargetScore, a Valid flag and audit fields.
 */
using System;
using System.Runtime.Serialization;

namespace taldaLor.SFA.Shared.Model
{
    [DataContract(Namespace = "http://www.contoso.com", Name = "Biz_MeasureProfileRole", IsReference = true)]
    public class Biz_MeasureProfileRole
    {
        private string _domaincode = "0";
        private int _profileid;
        private int _groupid;
        private int _valid;
        /// <summary>
        /// Taken from the local clock at construction only.
        /// </summary>
        private DateTime? _lastupdate = DateTime.Now;
        private string _lastupdateby;
        private int _sequence;
        /// <summary>
        /// An int, so a target such as 7.5 cannot be held; C# widens it to decimal implicitly when
        /// it is compared with the decimal scores used by items and transactions.
        /// </summary>
        private int _targetScore;

        [DataMember]
        public string DomainCode { get { return _domaincode; } set { _domaincode = value; } }

        [DataMember]
        public int ProfileId { get { return _profileid; } set { _profileid = value; } }

        [DataMember]
        public int GroupId { get { return _groupid; } set { _groupid = value; } }

        [DataMember]
        public int Valid { get { return _valid; } set { _valid = value; } }

        [DataMember]
        public DateTime? LastUpdate { get { return _lastupdate; } set { _lastupdate = value; } }

        [DataMember]
        public string LastUpdateBy { get { return _lastupdateby; } set { _lastupdateby = value; } }

        [DataMember]
        public int Sequence { get { return _sequence; } set { _sequence = value; } }

        [DataMember]
        public int TargetScore { get { return _targetScore; } set { _targetScore = value; } }

    }
}
