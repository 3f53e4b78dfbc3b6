/*
 * Serializable header for one measure transaction: it ties a TransactionId to a UserID, a target
 * with its int? TargetType, a MeasureProfileId, a customer and a VISIT_ID, and holds an overall
 * decimal? Score, Dirty and iStatus ints and audit fields. It also nests SaveMeasureMsg, whose
 * names cover normal results and add, update and delete errors for summary and detail.
 */
using System;
using System.Runtime.Serialization;

namespace taldaLor.SFA.Shared.Model
{
    [DataContract(Namespace = "http://www.contoso.com", Name = "Trans_MeasureTransactionSummary", IsReference = true)]
    public class Trans_MeasureTransactionSummary
    {
        /// <summary>
        /// No default here, unlike the Biz_ classes, so a new summary has a null DomainCode until
        /// set.
        /// </summary>
        private string _domaincode;
        private string _transactionid;
        private string _userid;
        private string _target;
        private int? _targettype;
        private int? _measureprofileid;
        private decimal? _score;
        private DateTime _lastupdate;
        private string _lastupdateby;
        private int _dirty;
        private int _istatus;
        private string _customerid;
        private string _visit_id;

        /// <summary>
        /// Members take 0 to 7 in declaration order, SummaryNormal being 0 and DetailNormal 4, so
        /// inserting or reordering members changes their int values.
        /// </summary>
        public enum SaveMeasureMsg
        {
            SummaryNormal,
            SummaryUpdateError,
            SummaryAddError,
            SummaryDeleteError,
            DetailNormal,
            DetailUpdateError,
            DetailAddError,
            DetailDeleteError,
        }

        [DataMember]
        public string DomainCode { get { return _domaincode; } set { _domaincode = value; } }

        [DataMember]
        public string TransactionId { get { return _transactionid; } set { _transactionid = value; } }

        [DataMember]
        public string UserID { get { return _userid; } set { _userid = value; } }

        [DataMember]
        public string Target { get { return _target; } set { _target = value; } }

        [DataMember]
        public int? TargetType { get { return _targettype; } set { _targettype = value; } }

        [DataMember]
        public int? MeasureProfileId { get { return _measureprofileid; } set { _measureprofileid = value; } }

        /// <summary>
        /// Nullable, so a summary can exist with no score, and Score then reads null rather than 0.
        /// </summary>
        [DataMember]
        public decimal? Score { get { return _score; } set { _score = value; } }

        [DataMember]
        public DateTime LastUpdate { get { return _lastupdate; } set { _lastupdate = value; } }

        [DataMember]
        public string LastUpdateBy { get { return _lastupdateby; } set { _lastupdateby = value; } }

        [DataMember]
        public int Dirty { get { return _dirty; } set { _dirty = value; } }

        [DataMember]
        public int iStatus { get { return _istatus; } set { _istatus = value; } }

        [DataMember]
        public string CustomerID { get { return _customerid; } set { _customerid = value; } }

        [DataMember]
        public string VISIT_ID { get { return _visit_id; } set { _visit_id = value; } }
    }
}
