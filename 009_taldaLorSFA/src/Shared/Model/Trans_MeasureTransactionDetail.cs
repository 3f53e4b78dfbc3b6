/*
 * Serializable answer row for one item within a transaction: TransactionId and ID are strings,
 * MeasureGroupId and ItemId are ints, and the answer is kept as an AnswerType string, an ItemValue
 * string, a decimal Score and a Remark, with Dirty, IsRequired, VISIT_ID and audit fields. It has
 * no DomainCode and no field initializers.
 */
using System;
using System.Runtime.Serialization;

namespace taldaLor.SFA.Shared.Model
{
    [DataContract(Namespace = "http://www.contoso.com", Name = "Trans_MeasureTransactionDetail", IsReference = true)]
    public class Trans_MeasureTransactionDetail
    {
        private string _id;
        private string _transactionid;
        private int _measuregroupid;
        private int _itemid;
        private string _answertype;
        private string _itemvalue;
        /// <summary>
        /// Non-nullable with no initializer, so an unset LastUpdate reads as DateTime.MinValue, not
        /// null.
        /// </summary>
        private DateTime _lastupdate;
        private string _lastupdateby;
        private string _remark;
        /// <summary>
        /// Unlike Biz_MeasureItemOption.Score, this is non-nullable and starts at 0.
        /// </summary>
        private decimal _score;
        /// <summary>
        /// An int flag that nothing in this class sets or clears; callers assign it.
        /// </summary>
        private int _dirty;
        private int _isrequired;
        private string _visit_id;

        [DataMember]
        public string ID { get { return _id; } set { _id = value; } }

        [DataMember]
        public string TransactionId { get { return _transactionid; } set { _transactionid = value; } }

        [DataMember]
        public int MeasureGroupId { get { return _measuregroupid; } set { _measuregroupid = value; } }

        [DataMember]
        public int ItemId { get { return _itemid; } set { _itemid = value; } }

        [DataMember]
        public string AnswerType { get { return _answertype; } set { _answertype = value; } }

        [DataMember]
        public string ItemValue { get { return _itemvalue; } set { _itemvalue = value; } }

        [DataMember]
        public DateTime LastUpdate { get { return _lastupdate; } set { _lastupdate = value; } }

        [DataMember]
        public string LastUpdateBy { get { return _lastupdateby; } set { _lastupdateby = value; } }

        [DataMember]
        public string Remark { get { return _remark; } set { _remark = value; } }

        [DataMember]
        public decimal Score { get { return _score; } set { _score = value; } }

        [DataMember]
        public int Dirty { get { return _dirty; } set { _dirty = value; } }

        [DataMember]
        public int IsRequired { get { return _isrequired; } set { _isrequired = value; } }

        [DataMember]
        public string VISIT_ID { get { return _visit_id; } set { _visit_id = value; } }
    }
}
