/*
 * Three serializable view models: CoachingInfoModel carries ids, codes and index positions for a
 * sales rep, customer and profile plus a transaction id; CoachingCustomerOutInfo holds display
 * strings for a customer; SurveySummaryView pairs a group name with its score and a total. All
 * three are marked IsReference, so DataContractSerializer keeps a shared instance as one object.
 */
using System;
using System.Runtime.Serialization;

namespace taldaLor.SFA.Shared.Model
{
    [DataContract(Namespace = "http://www.contoso.com", Name = "CoachingInfoModel", IsReference = true)]
    public class CoachingInfoModel
    {
        private int _salesRepID;
        private string _salesRepCode;
        /// <summary>
        /// Each Index field is a separate int from its ID; nothing here keeps an index and its id
        /// in step.
        /// </summary>
        private int _salesRepIndex;
        private int _customerID;
        private int _customerIndex;
        private int _profileID;
        private int _profileIndex;
        /// <summary>
        /// Kept as a string, matching the string TransactionId on the Trans_ classes.
        /// </summary>
        private string _transactionid;

        [DataMember]
        public int SalesRepID { get { return _salesRepID; } set { _salesRepID = value; } }

        [DataMember]
        public string SalesRepCode { get { return _salesRepCode; } set { _salesRepCode = value; } }

        [DataMember]
        public int SalesRepIndex { get { return _salesRepIndex; } set { _salesRepIndex = value; } }

        [DataMember]
        public int CustomerID { get { return _customerID; } set { _customerID = value; } }

        [DataMember]
        public int CustomerIndex { get { return _customerIndex; } set { _customerIndex = value; } }

        [DataMember]
        public int ProfileID { get { return _profileID; } set { _profileID = value; } }

        [DataMember]
        public int ProfileIndex { get { return _profileIndex; } set { _profileIndex = value; } }

        [DataMember]
        public string Transactionid { get { return _transactionid; } set { _transactionid = value; } }

    }

    /// <summary>
    /// Every member but Id, Index and Percentage included, is a string, so any number shown must be
    /// formatted before it is set here.
    /// </summary>
    [DataContract(Namespace = "http://www.contoso.com", Name = "CoachingCustomerOutInfo", IsReference = true)]
    public class CoachingCustomerOutInfo
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string Index { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string Address { get; set; }

        [DataMember]
        public string ImgSource { get; set; }

        [DataMember]
        public string Percentage { get; set; }
    }

    [DataContract(Namespace = "http://www.contoso.com", Name = "SurveySummaryView", IsReference = true)]
    public class SurveySummaryView
    {
        private int _id;
        private string _groupname;
        private decimal _groupscore;
        private decimal _totalgroupscore;

        /// <summary>
        /// No parameterless constructor is declared; DataContractSerializer creates instances
        /// without running constructors so it needs none, but code using new must pass all four
        /// values.
        /// </summary>
        public SurveySummaryView(int id, string groupname, decimal groupscore, decimal totalscore)
        {
            _id = id;
            _groupname = groupname;
            _groupscore = groupscore;
            _totalgroupscore = totalscore;
        }

        [DataMember]
        public int ID { get { return _id; } set { _id = value; } }

        [DataMember]
        public string GroupName { get { return _groupname; } set { _groupname = value; } }

        [DataMember]
        public decimal GroupScore { get { return _groupscore; } set { _groupscore = value; } }

        [DataMember]
        public decimal TotalGroupScore { get { return _totalgroupscore; } set { _totalgroupscore = value; } }

    }

}
