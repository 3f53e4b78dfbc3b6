/*
 * Holds one order header for DataContractSerializer, with reference tracking through IsReference.
 * Five string properties and ShopToListVisibility keep backing fields and call
 * NotifyPropertyChanged from BaseModel on every set. The other members are auto-properties or
 * plain setters and raise no notification. ShopToList, ShopToListSelectedItem and
 * ShopToListSelectedIndex sit side by side, and nothing here keeps them consistent.
 */
using System.Runtime.Serialization;
using System.Collections.ObjectModel;

namespace taldaLor.SFA.Shared.Model
{
    [DataContract(Name = "ORDERHEADERVIEW", Namespace = "http://www.contoso.com", IsReference = true)]
    public class ORDERHEADERVIEW:BaseModel<ORDERHEADERVIEW>  
    {
        /// <summary>
        /// The string.Empty and true initializers apply only to objects made with new.
        /// DataContractSerializer creates instances without running constructors or field
        /// initializers, so a deserialized header whose data lacks ADDITIONAL_INFO has null there,
        /// not an empty string.
        /// </summary>
        private string header = string.Empty;
        private string reQ_delivery_Date = string.Empty;
        private string purchase_order = string.Empty;
        private string additional_info = string.Empty;
        private string promotion_reason = string.Empty;
        [DataMember]
        public string Header 
        {
            get { return header; }
            // Each notifying setter assigns the field first and then passes a literal name to
            // NotifyPropertyChanged, so the new value is already stored when the call runs. The
            // literal must match the property name.
            set { header = value; NotifyPropertyChanged("Header", this); }          
        }
        [DataMember]
        public string ID { get; set; }
        [DataMember]
        public string Order_NO { get; set; }
        [DataMember]
        public string Order_Date { get; set; }
        [DataMember]
        public string ReQ_delivery_Date
        {
            get { return reQ_delivery_Date; }
            set { reQ_delivery_Date = value; NotifyPropertyChanged("ReQ_delivery_Date", this); }
        }
        [DataMember]
        public string Status { get; set; }
        [DataMember]
        public string Visit_id { get; set; }
        [DataMember]
        public string Purchase_order
        {
            get { return purchase_order; }
            set { purchase_order = value; NotifyPropertyChanged("Purchase_order", this); }
            
        }
        [DataMember]
        public string ADDITIONAL_INFO
        {
            get { return additional_info; }
            set { additional_info = value; NotifyPropertyChanged("ADDITIONAL_INFO", this); }
        }
        [DataMember]
        public string PROMOTION_REASON
        {
            get { return promotion_reason; }
            set { promotion_reason = value; NotifyPropertyChanged("PROMOTION_REASON", this); }
        }
        [DataMember]
        public string User_id { get; set; }
        [DataMember]
        public string OrderType { get; set; }
        [DataMember]
        public string Chain_ID { get; set; }
        [DataMember]
        public string Org_id { get; set; }
        [DataMember]
        public string Person_id { get; set; }
        [DataMember]
        public string SapCustomerID { get; set; }
        [DataMember]
        public string OrderTarget { get; set; }
        [DataMember]
        public string CustomerName { get; set; }
        [DataMember]
        public string CustomerCode { get; set; }
        [DataMember]
        public string CustomerID { get; set; }
        [DataMember]
        public string Distributor { get; set; }
        [DataMember]
        public string OrderVolCase { get; set; }
        [DataMember]
        public string OrderVolEach { get; set; }
        [DataMember]
        public string DeliveryType { get; set; }
        [DataMember]
        public string SUPPLY_ID { get; set; }

        /// <summary>
        /// This setter stores the value without calling NotifyPropertyChanged. CUSTOMERSHIPTOVIEW
        /// sets no IsReference, so with default serializer settings this item and the same instance
        /// inside ShopToList come back as two separate objects after a round trip.
        /// </summary>
        private CUSTOMERSHIPTOVIEW shopToListSelectedItem;
        [DataMember]
        public CUSTOMERSHIPTOVIEW ShopToListSelectedItem
        {
            get { return shopToListSelectedItem; }
            set { shopToListSelectedItem = value; }
        }

        [DataMember]
        public ObservableCollection<CUSTOMERSHIPTOVIEW> ShopToList { get; set; }


        private bool _shopToListVisibility = true;  
        [DataMember]
        public bool ShopToListVisibility
        {
            get { return _shopToListVisibility; }
            set { _shopToListVisibility = value; NotifyPropertyChanged("ShopToListVisibility", this); }
        }
        /// <summary>
        /// The index and the selected item are independent, so setting one leaves the other
        /// unchanged. The index defaults to 0, which points at the first element even before any
        /// choice is made, and it is never checked against the length of ShopToList.
        /// </summary>
        [DataMember]
        public int ShopToListSelectedIndex { get; set; }
        /// <summary>
        /// The PE_ values are strings, and no parsing or totals are computed in this class.
        /// </summary>
        [DataMember]
        public string PE_ORDER_PRICE { get; set; }
        [DataMember]
        public string PE_TAX { get; set; }
        [DataMember]
        public string PE_TAX2 { get; set; }
        [DataMember]
        public string PE_DISCOUNT { get; set; }
        [DataMember]
        public string PE_FREE_QTY { get; set; }
        [DataMember]
        public string PE_FREEGOODS { get; set; }
        [DataMember]
        public string PE_NET_PRICE { get; set; }
        [DataMember]
        public string PE_DEPOSIT { get; set; }
        [DataMember]
        public string PE_MRP_PRICE { get; set; }
        [DataMember]
        public string PE_PROFIT_PRICE { get; set; }
        [DataMember]
        public string PE_MARGIN { get; set; }
    }
}
