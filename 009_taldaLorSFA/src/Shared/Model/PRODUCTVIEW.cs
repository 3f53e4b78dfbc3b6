/*
 * Serializable product row that carries catalog fields, CS and EA quantity strings, front, back
 * and room stock counts in both units, a chosen reason and promotion details. Properties with a
 * backing field, except PROMOTION_CONTAINS, PROMOTION_SELECTED and PROMOTION_SELECTED_NAME, store
 * the value and then call NotifyPropertyChanged from BaseModel with their own name, while
 * auto-properties do not. FormatCount is the only behaviour: it hands the EA count to
 * UOMSCalculateHelper.ProductUOMS and folds any whole cases it reports into CS. The data
 * contract's IsReference setting lets DataContractSerializer keep shared objects, such as the
 * nested ProductPromotionView, as references.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using taldaLor.SFA.Shared.Utility;
using System.Collections.ObjectModel;

namespace taldaLor.SFA.Shared.Model
{
    [DataContract(Name = "PRODUCTVIEW", Namespace = "http://www.contoso.com", IsReference = true)]
    public class PRODUCTVIEW : BaseModel<PRODUCTVIEW>
    {
        /// <summary>
        /// Backing field for PRODUCT_PROMOTION_VIEW; it stays null until the getter first reads it
        /// or a value is set.
        /// </summary>
        private ProductPromotionView sPRODUCT_PROMOTION_VIEW;


        /// <summary>
        /// Backing fields for three promotion properties whose setters store the value without
        /// calling NotifyPropertyChanged.
        /// </summary>
        private string sPROMOTION_CONTAINS;
        private string sPROMOTION_SELECTED;
        private string sPROMOTION_SELECTED_NAME;


        private bool _iCOVisibility;
        [DataMember]
        public string ID { get; set; }

        [DataMember]
        public string PRODUCT_ID { get; set; }

        [DataMember]
        public string CODE { get; set; }

        [DataMember]
        public string DESCRIPTION { get; set; }

        [DataMember]
        public string SHORT_DESCRIPTION { get; set; }

        [DataMember]
        public string ProductGroupId { get; set; }

        [DataMember]
        public string BRAND_CODE { get; set; }

        [DataMember]
        public string Taste_ID { get; set; }

        /// <summary>
        /// Plain string here; unlike PRODUCTUOMSVIEW.DENOMINATOR it has no default and no change
        /// notification.
        /// </summary>
        [DataMember]
        public string DENOMINATOR { get; set; }

        [DataMember]
        public string ean_code { get; set; }

        [DataMember]
        public string FORMATDESCRIPTION { get; set; }

        [DataMember]
        public string ICO { get; set; }

        [DataMember]
        public string FORMATICO { get; set; }

        [DataMember]
        public bool ICOVisibility { get { return _iCOVisibility; } set { _iCOVisibility = value; NotifyPropertyChanged("ICOVisibility", this); } }

        [DataMember]
        public int Sequence { get; set; }

        [DataMember]
        private bool OOSVisibility;

        [DataMember]
        public bool OOSVISIBILITY { get { return OOSVisibility; } set { OOSVisibility = value; NotifyPropertyChanged("OOSVISIBILITY", this); } }

        [DataMember]
        private bool MUSTVisibility;

        [DataMember]
        public bool MUSTVISIBILITY { get { return MUSTVisibility; } set { MUSTVisibility = value; NotifyPropertyChanged("MUSTVISIBILITY", this); } }

        /// <summary>
        /// Starts true, so a new product is visible until something clears it.
        /// </summary>
        private bool itemVisibility = true;

        [DataMember]
        public bool ItemVisibility { get { return itemVisibility; } set { itemVisibility = value; NotifyPropertyChanged("ItemVisibility", this); } }

        /// <summary>
        /// CS and EA start as empty strings, which FormatCount treats as zero.
        /// </summary>
        private string cs = string.Empty;

        [DataMember]
        public string CS { get { return cs; } set { cs = value; NotifyPropertyChanged("CS", this); } }

        private string ea = string.Empty;

        [DataMember]
        public string EA { get { return ea; } set { ea = value; NotifyPropertyChanged("EA", this); } }

        private string reasonCode = string.Empty;

        [DataMember]
        public string ReasonCode { get { return reasonCode; } set { reasonCode = value; NotifyPropertyChanged("ReasonCode", this); } }

        private string reasonName = string.Empty;

        [DataMember]
        public string ReasonName { get { return reasonName; } set { reasonName = value; NotifyPropertyChanged("ReasonName", this); } }

        private string selectedReasonIcon = string.Empty;

        [DataMember]
        public string SelectedReasonIcon { get { return selectedReasonIcon; } set { selectedReasonIcon = value; NotifyPropertyChanged("SelectedReasonIcon", this); } }

        /// <summary>
        /// No default; stays null until assigned, unlike the lazily created promotion view.
        /// </summary>
        [DataMember]
        public ObservableCollection<PRODUCTCONFIGVIEW> ReasonCodeList { get; set; }

        [DataMember]
        public PRODUCTCONFIGVIEW SelectedReason { get; set; }

        /// <summary>
        /// Starts as "0.0", while the stock count fields below start empty.
        /// </summary>
        private string tOTAL = "0.0";

        [DataMember]
        public string TOTAL { get { return tOTAL; } set { tOTAL = value; NotifyPropertyChanged("TOTAL", this); } }

        /// <summary>
        /// Front, back and room counts are kept separately for cases and eaches, six strings in
        /// all, each starting empty.
        /// </summary>
        private string sTOCK_FRONT_CS = string.Empty;

        [DataMember]
        public string STOCK_FRONT_CS { get { return sTOCK_FRONT_CS; } set { sTOCK_FRONT_CS = value; NotifyPropertyChanged("STOCK_FRONT_CS", this); } }

        private string sTOCK_BACK_CS = string.Empty;

        [DataMember]
        public string STOCK_BACK_CS { get { return sTOCK_BACK_CS; } set { sTOCK_BACK_CS = value; NotifyPropertyChanged("STOCK_BACK_CS", this); } }

        private string sTOCK_ROOM_CS = string.Empty;

        [DataMember]
        public string STOCK_ROOM_CS { get { return sTOCK_ROOM_CS; } set { sTOCK_ROOM_CS = value; NotifyPropertyChanged("STOCK_ROOM_CS", this); } }

        private string sTOCK_FRONT_EA = string.Empty;

        [DataMember]
        public string STOCK_FRONT_EA { get { return sTOCK_FRONT_EA; } set { sTOCK_FRONT_EA = value; NotifyPropertyChanged("STOCK_FRONT_EA", this); } }

        private string sTOCK_BACK_EA = string.Empty;

        [DataMember]
        public string STOCK_BACK_EA { get { return sTOCK_BACK_EA; } set { sTOCK_BACK_EA = value; NotifyPropertyChanged("STOCK_BACK_EA", this); } }

        private string sTOCK_ROOM_EA = string.Empty;

        [DataMember]
        public string STOCK_ROOM_EA { get { return sTOCK_ROOM_EA; } set { sTOCK_ROOM_EA = value; NotifyPropertyChanged("STOCK_ROOM_EA", this); } }

        /// <summary>
        /// PROMOTION_IMAGE_PATH starts empty and, unlike the three promotion properties declared
        /// before it, notifies on change.
        /// </summary>
        private string sPROMOTION_IMAGE_PATH = string.Empty;

        [DataMember]
        public string PROMOTION_CONTAINS { get { return sPROMOTION_CONTAINS; } set { sPROMOTION_CONTAINS = value; } }

        [DataMember]
        public string PROMOTION_SELECTED { get { return sPROMOTION_SELECTED; } set { sPROMOTION_SELECTED = value; } }

        [DataMember]
        public string PROMOTION_SELECTED_NAME { get { return sPROMOTION_SELECTED_NAME; } set { sPROMOTION_SELECTED_NAME = value; } }

        [DataMember]
        public string PROMOTION_IMAGE_PATH { get { return sPROMOTION_IMAGE_PATH; } set { sPROMOTION_IMAGE_PATH = value; NotifyPropertyChanged("PROMOTION_IMAGE_PATH", this); } }

        /// <summary>
        /// The getter creates an empty ProductPromotionView on first read, so callers never see
        /// null, and that creation does not call NotifyPropertyChanged. Setting null only clears
        /// the field, and the next read creates a fresh instance.
        /// </summary>
        [DataMember]
        public ProductPromotionView PRODUCT_PROMOTION_VIEW
        {
            get
            {
                if (sPRODUCT_PROMOTION_VIEW == null)
                {
                    sPRODUCT_PROMOTION_VIEW = new ProductPromotionView();
                }
                return sPRODUCT_PROMOTION_VIEW;
            }
            set { sPRODUCT_PROMOTION_VIEW = value; NotifyPropertyChanged("PRODUCT_PROMOTION_VIEW", this); }
        }

        [DataMember]
        public string PROMOTION_REASON { get; set; }

        [DataMember]
        public string ORDER_NO { get; set; }
        private bool _isOOS;

        [DataMember]
        public bool IsOOS { get { return _isOOS; } set { _isOOS = value; NotifyPropertyChanged("IsOOS", this); } }

        [DataMember]
        public bool IsFreeGoods { get; set; }

        /// <summary>
        /// Format Count from EA to CS
        /// </summary>
        public void FormatCount()
        {
            // cs and ea receive, through ref, the case and each counts the helper computes for
            // this PRODUCT_ID; both start at 0, so if the helper leaves them unchanged the block
            // below is skipped.
            int cs = 0;
            int ea = 0;
            // An empty EA or CS counts as 0; other non-numeric text throws.
            UOMSCalculateHelper.ProductUOMS(this.PRODUCT_ID, this.EA == string.Empty ? 0 : Convert.ToInt32(this.EA), ref cs, ref ea);
            // When the helper reports zero or negative cases, CS and EA are both left as they
            // were.
            if (cs > 0)
            {
                try
                {
                    // Adds the case count to the existing CS; with CS "3", EA "30" and a helper
                    // result of cs 2, ea 6, CS becomes "5". A failed conversion leaves CS
                    // unchanged and still overwrites EA.
                    this.CS = (((this.CS == string.Empty ? 0 : Convert.ToInt32(this.CS)) + cs)).ToString();
                }
                catch
                {
                }

                // EA is replaced by the helper's each count rather than added to, because the old
                // EA value was the input to the conversion.
                this.EA = ea.ToString();
            }
        }

    }
}
