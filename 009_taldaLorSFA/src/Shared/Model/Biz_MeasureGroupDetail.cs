/*
 * Serializable row that places one item, by ItemId, inside a measure group, by MeasureGroupId, at
 * position ItemSequence with a Required flag; it carries no id field of its own, only those two
 * ids.
 */
using System;
using System.Runtime.Serialization;

namespace taldaLor.SFA.Shared.Model
{
    [DataContract(Namespace = "http://www.contoso.com", Name = "Biz_MeasureGroupDetail", IsReference = true)]
    public class Biz_MeasureGroupDetail
    {
        private string _domaincode = "0";
        private int _measuregroupid;
        private int _itemid;
        /// <summary>
        /// Plain int; no ordering or uniqueness of sequences is checked in this class.
        /// </summary>
        private int _itemsequence;
        private int _required;
        private int _valid;
        /// <summary>
        /// DateTime.Now is read when the object is constructed, not when it is saved or sent.
        /// </summary>
        private DateTime? _lastupdate = DateTime.Now;
        private string _lastupdateby;

        [DataMember]
        public string DomainCode { get { return _domaincode; } set { _domaincode = value; } }

        [DataMember]
        public int MeasureGroupId { get { return _measuregroupid; } set { _measuregroupid = value; } }

        [DataMember]
        public int ItemId { get { return _itemid; } set { _itemid = value; } }

        [DataMember]
        public int ItemSequence { get { return _itemsequence; } set { _itemsequence = value; } }

        [DataMember]
        public int Required { get { return _required; } set { _required = value; } }

        [DataMember]
        public int Valid { get { return _valid; } set { _valid = value; } }

        [DataMember]
        public DateTime? LastUpdate { get { return _lastupdate; } set { _lastupdate = value; } }

        [DataMember]
        public string LastUpdateBy { get { return _lastupdateby; } set { _lastupdateby = value; } }

    }
}
