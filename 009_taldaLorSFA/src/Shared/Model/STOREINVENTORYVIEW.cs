/*
 * Stock count record tying a product to a visit, user, customer and count date, with front, back
 * and room counts kept separately for cases and eaches. Every count and TOTAL start as empty
 * strings and call BaseModel's NotifyPropertyChanged on change, while the key fields are plain
 * auto-properties.
 */
namespace taldaLor.SFA.Shared.Model
{
    public class STOREINVENTORYVIEW : BaseModel<STOREINVENTORYVIEW>
    {
        public string VISIT_ID { get; set; }

        public string PRODUCT_ID { get; set; }

        public string USER_ID { get; set; }

        public string CUSTOMER_ID { get; set; }

        public string COUNT_DATE { get; set; }

        /// <summary>
        /// TOTAL starts empty here, whereas PRODUCTVIEW.TOTAL starts as "0.0".
        /// </summary>
        private string tOTAL = string.Empty;

        public string TOTAL { get { return tOTAL; } set { tOTAL = value; NotifyPropertyChanged("TOTAL", this); } }

        private string sTOCK_FRONT_CS = string.Empty;

        public string STOCK_FRONT_CS { get { return sTOCK_FRONT_CS; } set { sTOCK_FRONT_CS = value; NotifyPropertyChanged("STOCK_FRONT_CS", this); } }

        private string sTOCK_BACK_CS = string.Empty;

        public string STOCK_BACK_CS { get { return sTOCK_BACK_CS; } set { sTOCK_BACK_CS = value; NotifyPropertyChanged("STOCK_BACK_CS", this); } }

        private string sTOCK_ROOM_CS = string.Empty;

        public string STOCK_ROOM_CS { get { return sTOCK_ROOM_CS; } set { sTOCK_ROOM_CS = value; NotifyPropertyChanged("STOCK_ROOM_CS", this); } }

        private string sTOCK_FRONT_EA = string.Empty;

        public string STOCK_FRONT_EA { get { return sTOCK_FRONT_EA; } set { sTOCK_FRONT_EA = value; NotifyPropertyChanged("STOCK_FRONT_EA", this); } }

        private string sTOCK_BACK_EA = string.Empty;

        public string STOCK_BACK_EA { get { return sTOCK_BACK_EA; } set { sTOCK_BACK_EA = value; NotifyPropertyChanged("STOCK_BACK_EA", this); } }

        private string sTOCK_ROOM_EA = string.Empty;

        public string STOCK_ROOM_EA { get { return sTOCK_ROOM_EA; } set { sTOCK_ROOM_EA = value; NotifyPropertyChanged("STOCK_ROOM_EA", this); } }

        /// <summary>
        /// Dirty starts as "1", so a newly created record is marked dirty until something sets it
        /// otherwise; the value is a string, not a bool.
        /// </summary>
        private string dirty = "1";

        public string Dirty { get { return dirty; } set { dirty = value; NotifyPropertyChanged("Dirty", this); } }
    }
}
