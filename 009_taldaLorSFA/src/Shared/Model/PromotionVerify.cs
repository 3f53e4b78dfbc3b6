/*
 * PromotionVerify pairs a promotion's ID, name, form, reply state and reason with a list of
 * PromotionProductVerify rows, whose SELECTED flag is the only member that calls
 * NotifyPropertyChanged. The bare DataContractAttribute gives both types default contract names
 * and namespaces. PromotionByOrderData is a plain pair of promotion and customer IDs.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace taldaLor.SFA.Shared.Model
{
    [DataContractAttribute]
    public class PromotionVerify : BaseModel<PromotionVerify>
    {
        [DataMember]
        public string PROMOTION_ID { get; set; }

        [DataMember]
        public string PROMOTION_NAME { get; set; }

        [DataMember]
        public string PROMOTION_FORM { get; set; }

        [DataMember]
        public string REPLYSTATE { get; set; }

        [DataMember]
        public string REASON { get; set; }

        /// <summary>
        /// PRODUCTS has no default and stays null until assigned.
        /// </summary>
        [DataMember]
        public List<PromotionProductVerify> PRODUCTS { get; set; }
    }
    /// <summary>
    /// Product List In Promotion Verify (Select Product)
    /// </summary>
    [DataContractAttribute]
    public class PromotionProductVerify : BaseModel<PromotionProductVerify>
    {
        [DataMember]
        public string CODE { get; set; }

        [DataMember]
        public string APPLY { get; set; }

        [DataMember]
        public string PRODUCT_NAME { get; set; }

        [DataMember]
        public string BRAND_CODE { get; set; }

        [DataMember]
        public string FLAVOR_CODE { get; set; }

        [DataMember]
        public string PRODUCT_CODE { get; set; }

        [DataMember]
        public string PRODUCT_GROUP_CODE { get; set; }

        /// <summary>
        /// Starts false, as nothing here initialises it.
        /// </summary>
        private bool _SELECTED;
        [DataMember]
        public bool SELECTED { get { return _SELECTED; } set { _SELECTED = value; NotifyPropertyChanged("SELECTED", this); } }
    }

    public class PromotionByOrderData
    {
        public string PROMOTION_ID { get; set; }
        public string CUSTOMER_ID { get; set; }
    }
}
