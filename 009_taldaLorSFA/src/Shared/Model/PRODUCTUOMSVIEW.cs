/*
 * Unit-of-measure row for a product; only DENOMINATOR calls BaseModel's NotifyPropertyChanged when
 * set, and it starts as the string "0" rather than null.
 */
namespace taldaLor.SFA.Shared.Model
{
    public class PRODUCTUOMSVIEW : BaseModel<PRODUCTUOMSVIEW>
    {
        public string ID { get; set; }

        public string PRODUCT_ID { get; set; }

        public string UOM_CODE { get; set; }

        private string dENOMINATOR = "0";

        public string DENOMINATOR { get { return dENOMINATOR; } set { dENOMINATOR = value; NotifyPropertyChanged("DENOMINATOR", this); } }

        public string UCS { get; set; }

        public string VALID { get; set; }
    }
}
