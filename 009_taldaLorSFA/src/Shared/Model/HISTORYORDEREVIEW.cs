/*
 * Plain data shapes that only carry values between the code that fills them and the code that
 * reads them. Classes marked [DataContract] serialize only their [DataMember] members, under the
 * given contract name and namespace; IsReference = true keeps shared instances shared. Unmarked
 * classes are plain property bags. ROUTETITLEVIEW, ORDERLINECOUNTVIEW and CUSTOMERSHIPTOVIEW
 * derive from BaseModel, but in this file only ROUTETITLEVIEW's Title setter calls
 * NotifyPropertyChanged. Most values here, including dates, amounts and flags, are strings, so
 * callers parse and format them.
 */
using System;
using System.Runtime.Serialization;
namespace taldaLor.SFA.Shared.Model
{
    public class HISTORYORDEREVIEW
    {
        public string VisitDate { get; set; }
        public string HCS { get; set; }
        public string HEA { get; set; }
    }

    /// <summary>
    /// The double amounts and the string ContentAmount, ContainerDeposit, VAT and TotalAmount are
    /// separate properties. Nothing in this class derives the text from the numbers, so whoever
    /// fills one set must fill the other to keep them in step.
    /// </summary>
    public class ORDERSTATUSHEADERVIEW
    {
        public string DELIVERYTYPE { get; set; }
        public double Total_Amount { get; set; }
        public double DISC_Amount { get; set; }
        public double TAX_Amount { get; set; }
        public double Extended_Amount { get; set; }
        public double Deposit { get; set; }
        public string ContentAmount { get; set; }
        public string ContainerDeposit { get; set; }
        public string VAT { get; set; }
        public string TotalAmount { get; set; }
    }
    /// <summary>
    /// With IsReference = true, DataContractSerializer writes each instance once and refers to it
    /// by id afterwards. For example, the same ORDERSTATUSVIEW placed in two lists deserializes as
    /// one object. The serialized identity comes from the contract Name and Namespace, not from the
    /// CLR names.
    /// </summary>
    [DataContract(Name = "ORDERSTATUSVIEW", Namespace = "http://www.contoso.com", IsReference = true)]
    public class ORDERSTATUSVIEW
    {
        [DataMember]
        public string OrderNo { get; set; }
        [DataMember]
        public string CustomerName { get; set; }
        [DataMember]
        public string FormatOrderDate { get; set; }
        [DataMember]
        public string Status { get; set; }
        [DataMember]
        public string SAPOrderNo { get; set; }
        [DataMember]
        public string DELIVERYTYPE { get; set; }
        [DataMember]
        public string CODE { get; set; }
        [DataMember]
        public string ORDERTYPE { get; set; }
        [DataMember]
        public string TRADECHANNEL { get; set; }
        [DataMember]
        public string DELIVERY_DATE { get; set; }
        [DataMember]
        public string CUSTOMER_ID { get; set; }
        [DataMember]
        public string FORMATNAMECODE { get; set; }
        [DataMember]
        public string CUSTOMER_CODE { get; set; }
        [DataMember]
        public string PURCHASE_ORDER { get; set; }
    }
    /// <summary>
    /// START_TIME, STOP_TIME and READED are strings. Any check on a time window or on read state
    /// happens in callers after parsing, because this class checks nothing.
    /// </summary>
    [DataContract(Name = "OUTMESSAGEVIEW", Namespace = "http://www.contoso.com", IsReference = true)]
    public class OUTMESSAGEVIEW
    {
        [DataMember]
        public string ID { get; set; }
        [DataMember]
        public string NAME { get; set; }
        [DataMember]
        public string CONTENT { get; set; }
        [DataMember]
        public string MESSAGE_TYPE { get; set; }
        [DataMember]
        public string START_TIME { get; set; }
        [DataMember]
        public string STOP_TIME { get; set; }
        [DataMember]
        public string READED { get; set; }
        [DataMember]
        public string MESSAGE_TYPE_DESC { get; set; }
    }
    [DataContract(Name = "INMESSAGEVIEW", Namespace = "http://www.contoso.com", IsReference = true)]
    public class INMESSAGEVIEW
    {
        [DataMember]
        public string USER_ID { get; set; }
        [DataMember]
        public string MESSAGE_TYPE { get; set; }
        [DataMember]
        public string CONTENT { get; set; }
        [DataMember]
        public string CREATION_DATE { get; set; }
        [DataMember]
        public string UUID { get; set; }
        /// <summary>
        /// DIRTY here, and in CRASHLOGVIEW and INVENTORYLISTITEMVIEW, is a string rather than a
        /// bool, so its meaning depends on the text the setting code uses.
        /// </summary>
        [DataMember]
        public string DIRTY { get; set; }
        [DataMember]
        public string MESSAGE_TYPE_DESC { get; set; }
    }
    public class CRASHLOGVIEW
    {
        public string USER_ID { get; set; }
        public string CRASHTIME { get; set; }
        public string CRASHLOG { get; set; }
        public string DIRTY { get; set; }
    }
    public class MAINPAGEICONVIEW
    {
        public string URL { get; set; }
    }
    /// <summary>
    /// The setter stores the new title and then passes the literal "Title" and this instance to
    /// NotifyPropertyChanged. That literal has to match the property name, so renaming Title needs
    /// the string changed with it.
    /// </summary>
    public class ROUTETITLEVIEW:BaseModel<ROUTETITLEVIEW>
    {
        private string title;

        public string Title
        {
            get { return title; }
            set { title = value; NotifyPropertyChanged("Title", this); }
        }

    }
    [DataContract(Name = "INVENTORYLISTITEMVIEW", Namespace = "http://www.contoso.com", IsReference = true)]
    public class INVENTORYLISTITEMVIEW
    {
        [DataMember]
        public string ID { get; set; }
        [DataMember]
        public string INVENTORY_LIST_ID { get; set; }
        [DataMember]
        public string PRODUCT_ID { get; set; }
        /// <summary>
        /// ACTUAL and ACTUAL_EA are separate strings, and this class does no conversion between
        /// them.
        /// </summary>
        [DataMember]
        public string ACTUAL { get; set; }
        [DataMember]
        public string ACTUAL_EA { get; set; }
        [DataMember]
        public string DIRTY { get;set; }
        [DataMember]
        public string CODE { get; set; }
    }
    /// <summary>
    /// TIMESTAMP is the only numeric member, a long that defaults to 0. TABLE_ORDER is a string, so
    /// ordering by it without parsing compares text, which puts "10" before "9".
    /// </summary>
    public class MLPDADOWNLOADLOGICVIEW
    {
        public string TABLENAME { get; set; }
        public string TABLE_ORDER { get; set; }
        public long TIMESTAMP { get; set; }
        public string VERSION { get; set; }
        public string ISACTIVE { get; set; }
        public string TRANSFERRED { get; set; }
        public string KEYS { get; set; }
        public string CONSTRAINT { get; set; }
    }
    public class SYNCSTATUSVIEW
    {
        public string VISIT_ID { get; set; }
        public string CUSTOMERNAME { get; set; }
        public string STATUS { get; set; }
        public string UPLOADTIME { get; set; }
    }
    /// <summary>
    /// The ModuleGroupID and ActivityGroupID here, the ID fields of the group classes and the group
    /// IDs in the details classes are all strings. Rows can therefore be matched only by equal
    /// string values, with no type check.
    /// </summary>
    public class Cfg_MobileRoleVIEW
    {
        public string CountryID { get; set; }
        public string SalesOrgID { get; set; }
        public string UserGroupID { get; set; }
        public string ModuleGroupID { get; set; }
        public string ActivityGroupID { get; set; }
    }
    public class Cfg_MobileModuleGroupVIEW
    {
        public string ID { get; set; }
        public string GroupName { get; set; }
        public string Valid { get; set; }
    }
    public class Cfg_MobileModuleDetailsVIEW
    {
        public string ModuleGroupID { get; set; }
        public string ModuleID { get; set; }
        /// <summary>
        /// Sequence is a string, so sorting on it without parsing places "10" before "2".
        /// </summary>
        public string Sequence { get; set; }
        public string Valid { get; set; }
    }
    public class Cfg_MobileModuleVIEW
    {
        public string ID { get; set; }
        public string ModuleName { get; set; }
        public string SFAParameter { get; set; }
        public string FormatParameter { get; set; }
        public string Valid { get; set; }
    }
    public class Cfg_MobileActivityGroupVIEW
    {
        public string ID { get; set; }
        public string GroupName { get; set; }
        public string Valid { get; set; }
    }
    public class Cfg_MobileActivityDetailsVIEW
    {
        public string ActivityGroupID { get; set; }
        public string ActivityID { get; set; }
        public string Sequence { get; set; }
        public string Valid { get; set; }
    }
    /// <summary>
    /// ChildActivityList holds more Cfg_MobileActivityVIEW items, so activities form a tree.
    /// IsReference lets the serializer round-trip a node that appears in several lists, or one that
    /// refers back to an ancestor, without duplicating it or looping. The list stays null until it
    /// is set.
    /// </summary>
    [DataContract(Name = "Cfg_MobileActivityVIEW", Namespace = "http://www.contoso.com", IsReference = true)]
    public class Cfg_MobileActivityVIEW
    {
        [DataMember]
        public string ID { get; set; }
        [DataMember]
        public string ActivityName { get; set; }
        [DataMember]
        public string SFAParameter { get; set; }
        [DataMember]
        public string Valid { get; set; }
        [DataMember]
        public string FormatParameter { get; set; }
        [DataMember]
        public string ImageURL { get; set; }
        [DataMember]
        public string ActivityStatus { get; set; }
        [DataMember]
        public System.Collections.ObjectModel.ObservableCollection<Cfg_MobileActivityVIEW> ChildActivityList { get; set; }
        [DataMember]
        public bool IsDisplay { get; set; }
    }
    /// <summary>
    /// Every member is a string, so any sum or comparison of these values needs parsing first.
    /// </summary>
    public class DAILYORDERSUMMARYVIEW
    {
        public string PRODUCT_ID { get; set; }
        public string CODE { get; set; }
        public string DESCRIPTION { get; set; }
        public string SHORT_DESCRIPTION { get; set; }
        public string FORMATDESCRIPTION { get; set; }
        public string CS { get; set; }
        public string EA { get; set; }
        public string CappingCS { get; set; }
        public string CappingEA { get; set; }
        public string UCS { get; set; }
    }
    public class ROUTESUMMARYVIEW
    {
        public string NAME { get; set; }
        public string CODE { get; set; }
        public string ORDER_DATE { get; set; }
        public string REQ_DELIVERY_DATE { get; set; }
        public string CS { get; set; }
        public string EA { get; set; }
        public string UCS { get; set; }
        public string AMOUNT { get; set; }
    }
    public class COOLERCUSTOMERSVIEW
    {
        public string CoolerCustomers { get; set; }
        public string REDCustomers { get; set; }
        public string CoolerCustomersOrders { get; set; }
        public string REDCustomersOrders { get; set; }
    }

    /// <summary>
    /// This class derives from BaseModel, but its auto-properties never call NotifyPropertyChanged.
    /// OrderLineCount reads 0 until it is set.
    /// </summary>
    public class ORDERLINECOUNTVIEW:BaseModel<ORDERLINECOUNTVIEW>
    {
        public string Order_NO { get; set; }
        public int OrderLineCount { get; set; }
    }

    /// <summary>
    /// [DataContract] with no Name or Namespace uses the class name and a namespace derived from
    /// the CLR namespace. It also sets no IsReference, so the serializer writes an instance in full
    /// each time it appears instead of sharing it.
    /// </summary>
    [DataContract]
    public class CUSTOMERSHIPTOVIEW:BaseModel<CUSTOMERSHIPTOVIEW>
    {
        [DataMember]
        public string CUSTOMER_ID { get; set; }
        [DataMember]
        public string SHIP_TO_CODE { get; set; }
        [DataMember]
        public string VALID { get; set; }
        [DataMember]
        public string DOMAIN_ID { get; set; }
        [DataMember]
        public string REC_USER_CODE { get; set; }
        [DataMember]
        public string REC_TIME_STAMP { get; set; }
        [DataMember]
        public string SHIP_TO_NAME { get; set; }
        [DataMember]
        public string SHIP_TO_ADDRESS { get; set; }
        [DataMember]
        public string FORMAT_SHIP_TO_NAME { get; set; }
    }
    /// <summary>
    /// START_TIME and END_TIME are non-nullable DateTime, so an unset value reads as
    /// DateTime.MinValue. TIME_RANGE is a separate string that this class does not compute from
    /// them.
    /// </summary>
    public class PROMOTIONINFOVIEW 
    {
        public string Key { get; set; }
        public string CUSTOMER_ID { get; set; }
        public string CUSTOMER_CODE { get; set; }
        public string CUSTOMER_NAME { get; set; }
        public string PROMOTION_ID { get; set; }
        public string PROMOTION_TYPEID { get; set; }
        public string PROMOTION_NAME { get; set; }
        public DateTime START_TIME { get; set; }
        public DateTime END_TIME { get; set; }
        public string TIME_RANGE { get; set; }
        public string DESCRIPTION { get; set; }
        public string FORMATPROMOTION_TYPEID { get; set; }
        public string REPLYSTATE { get; set; }
    }

    /// <summary>
    /// The group holds PROMOTIONINFOVIEW items and carries its own Key and Description. The items
    /// also have a Key, but nothing here makes the items' Key equal the group's Key.
    /// </summary>
    public class PROMOTIONINFOVIEW_GROUP : System.Collections.ObjectModel.ObservableCollection<PROMOTIONINFOVIEW>
    {
        public string Key { get; set; }
        public string Description { get; set; }

    }
    /// <summary>
    /// FORMAT_DATE is stored beside the DateTime START_TIME and END_TIME, not derived from them, so
    /// it changes only when it is set.
    /// </summary>
    public class PILOTPROMOTIONINFOVIEW
    {
        public string TYPEID { get; set; }
        public string CODE { get; set; }
        public string NAME { get; set; }
        public DateTime START_TIME { get; set; }
        public DateTime END_TIME { get; set; }
        public string REPLYSTATE { get; set; }
        public string REMARK { get; set; }
        public string FORMAT_NAME { get; set; }
        public string FORMAT_DATE { get; set; }
    }
    public class SFATABLEVIEW
    {
        public string TABLENAME { get; set; }
    }

    /// <summary>
    /// The contract Name is PRODUCTCONFIGVIEW rather than the class name, so serialized data uses
    /// that name. Renaming the class leaves the wire format as it is, while changing Name stops
    /// data written under the old name from matching.
    /// </summary>
    [DataContract(Name = "PRODUCTCONFIGVIEW", Namespace = "http://www.contoso.com", IsReference = true)]
    public class SFAPRODUCTCONFIGVIEW
    {
        [DataMember]
        public string SFACodeValue { get; set; }
        [DataMember]
        public string SFACodeDesc { get; set; }
    }
}
