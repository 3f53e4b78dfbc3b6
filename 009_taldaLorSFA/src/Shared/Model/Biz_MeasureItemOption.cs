/*
 * Serializable choice for a measure item: ItemId ties the option to an item, OptionValue holds its
 * text, Sequence its place and Score a decimal score, alongside Valid and audit fields.
 */
using System;
using System.Runtime.Serialization;

namespace taldaLor.SFA.Shared.Model
{
    [DataContract(Namespace = "http://www.contoso.com", Name = "Biz_MeasureItemOption", IsReference = true)]
    public class Biz_MeasureItemOption
    {
        private string _domaincode = "0";
        private int _id;
        /// <summary>
        /// ItemId, Sequence and Score are nullable, so an option may exist with none of them set;
        /// readers must handle null rather than expect 0.
        /// </summary>
        private int? _itemid;
        private string _option;
        private int? _sequence;
        private decimal? _score;
        private int _valid;
        private DateTime? _lastupdate = DateTime.Now;
        private string _lastupdateby;

        [DataMember]
        public string DomainCode { get { return _domaincode; } set { _domaincode = value; } }

        [DataMember]
        public int ID { get { return _id; } set { _id = value; } }

        [DataMember]
        public int? ItemId { get { return _itemid; } set { _itemid = value; } }

        /// <summary>
        /// The DataMember has no Name, so the serialized member name follows the property,
        /// OptionValue, not the field _option.
        /// </summary>
        [DataMember]
        public string OptionValue { get { return _option; } set { _option = value; } }

        [DataMember]
        public int? Sequence { get { return _sequence; } set { _sequence = value; } }

        [DataMember]
        public decimal? Score { get { return _score; } set { _score = value; } }

        [DataMember]
        public int Valid { get { return _valid; } set { _valid = value; } }

        [DataMember]
        public DateTime? LastUpdate { get { return _lastupdate; } set { _lastupdate = value; } }

        [DataMember]
        public string LastUpdateBy { get { return _lastupdateby; } set { _lastupdateby = value; } }

    }
}
