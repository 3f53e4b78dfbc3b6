/*
 * Holds one order line for DataContractSerializer, with reference tracking through IsReference.
 * Only Quantity_Ordered keeps a backing field and calls NotifyPropertyChanged on set. Every other
 * member is an auto-property, so changing it raises no notification from this class. Quantities
 * and PE_ price values are strings, which leaves parsing and arithmetic to callers.
 */
using System.Runtime.Serialization;


namespace taldaLor.SFA.Shared.Model
{
    [DataContract(Name = "ORDERLINEVIEW", Namespace = "http://www.contoso.com", IsReference = true)]
    public class ORDERLINEVIEW:BaseModel<ORDERLINEVIEW>
    {
        /// <summary>
        /// A new line starts at "0". A deserialized line instead keeps whatever the data held, or
        /// null if the member is absent, because the serializer skips field initializers.
        /// </summary>
        private string quantity_Ordered = "0";

        [DataMember]
        public string ID { get; set; }
        [DataMember]
        public string Order_no { get; set; }
        [DataMember]
        public string Product_ID { get; set; }
        [DataMember]
        public string UOM_code { get; set; }
        [DataMember]
        public string Product_code { get; set; }
        [DataMember]
        public string Quantity_Ordered
        {
            get { return quantity_Ordered; }
            set { quantity_Ordered = value; NotifyPropertyChanged("Quantity_Ordered", this); }
        }
        [DataMember]
        public string Free_products { get; set; }
        [DataMember]
        public string Own_pro_id { get; set; }
        [DataMember]
        public string Order_line_Status { get; set; }
        [DataMember]
        public string Promotion_id {get; set;}
        [DataMember]
        public string Promotion_typeID { get; set; }
        [DataMember]
        public string Promotion_detail { get; set; }
        /// <summary>
        /// ItemNo is 0 until it is set, and it is not tied to the line's position in any
        /// collection.
        /// </summary>
        [DataMember]
        public int ItemNo { get; set; }

        [DataMember]
        public string ReasonCode { get; set; }
        [DataMember]
        public string ReasonName { get; set; }
        [DataMember]
        public string ProductName { get; set; }
        [DataMember]
        public string FormatProductName { get; set; }

        [DataMember]
        public string Visit_id { get; set; }

        [DataMember]
        public bool PromotionClicked { get; set; }

        [DataMember]
        public string PROMOTION_REASON { get; set; }

        /// <summary>
        /// CODE is a bool here, while CODE in the other views is a string. A value copied by name
        /// from one of those views therefore cannot be assigned here directly.
        /// </summary>
        [DataMember]
        public bool CODE { get; set; }
        [DataMember]
        public string DESCRIPTION { get; set; }
        [DataMember]
        public string PE_UNIT_PRICE { get; set; }
        [DataMember]
        public string PE_TOTAL_PRICE { get; set; }
        [DataMember]
        public string PE_DEPOSIT { get; set; }
        [DataMember]
        public string PE_DISCOUNT { get; set; }
        [DataMember]
        public string PE_FREE_QTY { get; set; }
        [DataMember]
        public string PE_FREEGOODS { get; set; }
        [DataMember]
        public string PE_NET_PRICE { get; set; }
        /// <summary>
        /// IsFreeGoods is stored separately from PE_FREE_QTY and PE_FREEGOODS, and nothing here
        /// sets it from them.
        /// </summary>
        [DataMember]
        public bool IsFreeGoods { get; set; }
        [DataMember]
        public string PE_TAX { get; set; }
        [DataMember]
        public string PE_TAX2 { get; set; }
        [DataMember]
        public string PE_MARKET_SCOPE_CODE { get; set; }
        [DataMember]
        public string PE_PRICE_LIST_NO { get; set; }
        [DataMember]
        public string PE_LINE_TYPE { get; set; }
        [DataMember]
        public string PE_SCHEMA_NO { get; set; }
        [DataMember]
        public string PE_DISCOUNT_SCHEMA_LINE_ID { get; set; }
        [DataMember]
        public string PE_MRP_PRICE { get; set; }
        [DataMember]
        public string PE_PROFIT_PRICE { get; set; }

    }
}
