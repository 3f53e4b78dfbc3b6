/*
 * Promotion models: PROMOTIONVIEW holds a promotion's header fields plus two lists of
 * PROMOTIONPRODUCT items, PROMOTION_PRODUCTS and PROMOTION_EXCLUDES, and PROMOTIONPEXCLUDE repeats
 * the product keys without quantities. PromotionSelectView and PromotionReason carry a selectable
 * promotion with its reasons, and ProductPromotionView ties one product to a collection of
 * PromotionInProductView entries, which PRODUCTVIEW exposes through PRODUCT_PROMOTION_VIEW. Every
 * type here derives from BaseModel, but only setters with backing fields, such as Selected and
 * ImagePath, call NotifyPropertyChanged. Start and end times and flags such as VALID and
 * ISSINGLEUSE are kept as strings.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace taldaLor.SFA.Shared.Model
{
    [DataContract(Name = "PROMOTIONVIEW", Namespace = "http://www.contoso.com", IsReference = true)]
    public class PROMOTIONVIEW : BaseModel<PROMOTIONVIEW>
    {
        [DataMember]
        public string ID { get; set; }

        [DataMember]
        public string TYPEID { get; set; }

        [DataMember]
        public string CODE { get; set; }

        [DataMember]
        public string NAME { get; set; }

        [DataMember]
        public string START_TIME { get; set; }

        [DataMember]
        public string END_TIME { get; set; }

        [DataMember]
        public string ORG_ID { get; set; }

        [DataMember]
        public string APPLY { get; set; }

        [DataMember]
        public string EXCLUDE { get; set; }

        [DataMember]
        public string VALID { get; set; }


        [DataMember]
        public string CUSTOMER_ID { get; set; }

        /// <summary>
        /// Neither list is created by the class, so both stay null until assigned.
        /// </summary>
        [DataMember]
        public List<PROMOTIONPRODUCT> PROMOTION_PRODUCTS { get; set; }

        [DataMember]
        public List<PROMOTIONPRODUCT> PROMOTION_EXCLUDES { get; set; }

        /// <summary>
        /// IsSelected and IsChecked are plain auto-properties, so changing them calls no
        /// NotifyPropertyChanged.
        /// </summary>
        [DataMember]
        public bool IsSelected { get; set; }

        [DataMember]
        public bool IsChecked { get; set; }

        [DataMember]
        public string PROMOTION_FORM { get; set; }

        [DataMember]
        public string REPLYSTATE { get; set; }

        [DataMember]
        public string Reason { get; set; }

        [DataMember]
        public string USETYPE { get; set; }

        [DataMember]
        public string ISSINGLEUSE { get; set; }
    }


    [DataContract(Name = "PROMOTIONVIEW", Namespace = "http://www.contoso.com", IsReference = true)]
    public class PROMOTIONPRODUCT : BaseModel<PROMOTIONPRODUCT>
    {
        [DataMember]
        public string ID { get; set; }

        [DataMember]
        public string PROMOTION_ID { get; set; }

        [DataMember]
        public string BRAND_CODE { get; set; }

        [DataMember]
        public string FLAVOR_CODE { get; set; }

        [DataMember]
        public string PRODUCT_CODE { get; set; }

        [DataMember]
        public string PRODUCT_GROUP_CODE { get; set; }

        [DataMember]
        public string OWN_UOM { get; set; }

        /// <summary>
        /// OWN_QTY is the only int member among the promotion product keys and defaults to 0.
        /// </summary>
        [DataMember]
        public int OWN_QTY { get; set; }
    }

    /// <summary>
    /// Not Have Product
    /// </summary>
    public class PROMOTIONPEXCLUDE : BaseModel<PROMOTIONPEXCLUDE> 
    {
        /// <summary>
        /// Same identifying fields as PROMOTIONPRODUCT without OWN_UOM and OWN_QTY, and with no
        /// data contract attributes.
        /// </summary>
        public string ID { get; set; }

        public string PROMOTION_ID { get; set; }

        public string BRAND_CODE { get; set; }

        public string FLAVOR_CODE { get; set; }

        public string PRODUCT_CODE { get; set; }

        public string PRODUCT_GROUP_CODE { get; set; }

    }
    

    /// <summary>
    /// Promotion View
    /// </summary>
    public class PromotionSelectView : BaseModel<PromotionSelectView>
    {
        /// <summary>
        /// Backing fields for the two properties of this class that call NotifyPropertyChanged.
        /// </summary>
        private PromotionReason selectedPromotionReason;
        private bool selected;

        public string PromotionName { get; set; }

        public string PromotionID { get; set; }

        public string PROMOTION_FORM { get; set; }

        public string REPLYSTATE { get; set; }
        /// <summary>
        /// Promotion Use Type
        /// </summary>
        public string USETYPE { get; set; }

        /// <summary>
        /// Promotion Template Type
        /// </summary>
        public taldaLor.SFA.Shared.Utility.App.PromationSelectedType TemplateType { get; set; }

        /// <summary>
        /// Reasons has no default and stays null until assigned; SelectedPromotionReason notifies
        /// when set but does not check that the value is one of Reasons.
        /// </summary>
        public List<PromotionReason> Reasons { get; set; }

        public PromotionReason SelectedPromotionReason { get { return selectedPromotionReason; } set { selectedPromotionReason = value; NotifyPropertyChanged("SelectedPromotionReason", this); } }

        public bool Selected { get { return selected; } set { selected = value; NotifyPropertyChanged("Selected", this); } }

        public PromotionDetail PromotionDetail { get; set; }
    }
    /// <summary>
    /// Promotion Reason
    /// </summary>
    public class PromotionReason : BaseModel<PromotionReason>
    {

        private bool selected;

        /// <summary>
        /// PromotionReason.Selected is set independently of
        /// PromotionSelectView.SelectedPromotionReason; nothing here keeps the two in step.
        /// </summary>
        public bool Selected { get { return selected; } set { selected = value; NotifyPropertyChanged("Selected", this); } }

        public string Code { get; set; }

        public string Reason { get; set; }
    }
    /// <summary>
    /// ProductPromotionView
    /// </summary>
    [DataContract(Name = "ProductPromotionView", Namespace = "http://www.contoso.com", IsReference = true)]
    public class ProductPromotionView : BaseModel<ProductPromotionView>
    {
        private string imagePath;

        /// <summary>
        /// ImagePath notifies on change; ProductID, PromotionSelectionID and Reason do not.
        /// </summary>
        [DataMember]
        public string ImagePath { get { return imagePath; } set { imagePath = value; NotifyPropertyChanged("ImagePath", this); } }

        [DataMember]
        public string ProductID { get; set; }

        [DataMember]
        public string PromotionSelectionID { get; set; }

        [DataMember]
        public string Reason { get; set; }

        private System.Collections.ObjectModel.ObservableCollection<PromotionInProductView> containPromotions;

        /// <summary>
        /// The getter creates an empty ObservableCollection on first read, so it never returns
        /// null; the setter replaces the whole collection and calls NotifyPropertyChanged.
        /// </summary>
        [DataMember]
        public System.Collections.ObjectModel.ObservableCollection<PromotionInProductView> ContainPromotions { get { if (containPromotions == null) { containPromotions = new System.Collections.ObjectModel.ObservableCollection<PromotionInProductView>(); } return containPromotions; } set { containPromotions = value; NotifyPropertyChanged("ProductPromotionView", this); } }
    }
    /// <summary>
    /// PromotionInProductView
    /// </summary>
    [DataContract(Name = "ProductPromotionView", Namespace = "http://www.contoso.com", IsReference = true)]
    public class PromotionInProductView : BaseModel<PromotionInProductView>
    {
        [DataMember]
        public string PromotionID { get; set; }

        /// <summary>
        /// All PromotionInProductView members are auto-properties, so edits to IsCustomSelected are
        /// not reported through NotifyPropertyChanged.
        /// </summary>
        [DataMember]
        public bool IsCustomSelected { get; set; }

        [DataMember]
        public string PromotionName { get; set; }

        [DataMember]
        public string PROMOTION_FORM { get; set; }

        [DataMember]
        public string REPLYSTATE { get; set; }

        [DataMember]
        public string Reason { get; set; }
    }
}
