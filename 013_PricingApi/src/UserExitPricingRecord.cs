/*
 * Typed view over a pricing record's user-exit values, which the inherited @get and @set store as
 * strings under the key constants defined here. String properties pass values through unchanged.
 * Numeric properties parse on read and call ToString on write, so every value round-trips through
 * text. Values that read back null or empty give a default instead of failing.
 */
using System;

namespace PricingApi
{
    public class UserExitPricingRecord : UserExit
    {
        /// <summary>
        /// Keys for scale data and scale base, followed by values for the scale base; this class
        /// uses only CALCQTY, as the default.
        /// </summary>
        public const String SCALE_DATA = "SC_DATA";
        public const String SCALE_BASE = "SC_BASE";
        public const String SCALE_BASE_CALCULATION_QTY = "CALCQTY";
        public const String SCALE_BASE_ASSORTMENT_ACTUAL = "ACTUAL";
        public const String SCALE_BASE_ASSORTMENT_USABLE = "USABLE";

        /// <summary>
        /// Keys for assortment settings; StepUsageAssortment copies type, ratio, item limits and
        /// quantity limits from these into each new or untyped assortment.
        /// </summary>
        public const String ASSORTMEMT_TYPE = "AS_TYPE";
        public const String ASSORTMEMT_ID = "AS_ID";
        public const String ASSORTMEMT_DESC = "AS_DESC";
        public const String ASSORTMENT_RATIO = "AS_RATIO";
        public const String ASSORTMENT_MIN_ITEMS = "AS_MIN";
        public const String ASSORTMENT_MAX_ITEMS = "AS_MAX";
        public const String ASSORTMENT_USABLE_LIMIT = "AS_LIMIT";
        public const String ASSORTMENT_MIN_QTY = "AS_MIN_QTY";
        public const String ASSORTMENT_MAX_QTY = "AS_MAX_QTY";

        /// <summary>
        /// Keys for the free-good unit and product reference, the promo id and the index number,
        /// all kept as plain strings.
        /// </summary>
        public const String FREE_GOOD_FREE_UOM = "FG_UOM";
        public const String FREE_GOOD_FREE_PRODUCT = "FG_PRODUCT";

        public const String PROMO_ID = "PROMO_ID";
        public const String INDEX_NUMBER = "INDEX";


        public UserExitPricingRecord(String userExitNameString) : base(userExitNameString) {
        }

        public String ScaleData {
            get { return @get(SCALE_DATA); }
            set { @set(SCALE_DATA, value); }
        }

        /// <summary>
        /// A null or empty stored value reads as CALCQTY, so callers never see an empty scale base;
        /// the setter stores what it is given.
        /// </summary>
        public String ScaleBase {
            get {
                String scaleBase = @get(SCALE_BASE);
                if (String.IsNullOrEmpty(scaleBase)) {
                    return SCALE_BASE_CALCULATION_QTY;
                }
                else {
                    return scaleBase;
                }
            }
            set { @set(SCALE_BASE, value); }
        }

        public String AssortmentType
        {
            get { return @get(ASSORTMEMT_TYPE); }
            set { @set(ASSORTMEMT_TYPE, value); }
        }

        public String AssortmentId
        {
            get { return @get(ASSORTMEMT_ID); }
            set { @set(ASSORTMEMT_ID, value); }
        }

        public String AssortmentDesc
        {
            get { return @get(ASSORTMEMT_DESC); }
            set { @set(ASSORTMEMT_DESC, value); }
        }

        /// <summary>
        /// Empty reads as 0. Any other text goes through Decimal.Parse under the current culture
        /// and throws FormatException if it cannot be read. The setter writes with the same
        /// culture, so the value survives the round trip while the culture stays the same.
        /// </summary>
        public Decimal AssortmentRatio
        {
            get {
                if (String.IsNullOrEmpty(@get(ASSORTMENT_RATIO))) {
                    return 0;
                }
                return Decimal.Parse(@get(ASSORTMENT_RATIO)); 
            }
            set { @set(ASSORTMENT_RATIO, value.ToString()); }
        }

        /// <summary>
        /// Same pattern with int.Parse: empty reads as 0, text such as "2.5" throws
        /// FormatException, and a number beyond Int32 throws OverflowException.
        /// </summary>
        public int AssortmentMinItems
        {
            get {
                if (String.IsNullOrEmpty(@get(ASSORTMENT_MIN_ITEMS))) {
                    return 0;
                }
                return int.Parse(@get(ASSORTMENT_MIN_ITEMS)); 
            }
            set { @set(ASSORTMENT_MIN_ITEMS, value.ToString()); }
        }

        public int AssortmentMaxItems
        {
            get {
                if (String.IsNullOrEmpty(@get(ASSORTMENT_MAX_ITEMS))) {
                    return 0;
                }
                return int.Parse(@get(ASSORTMENT_MAX_ITEMS));
            }
            set { @set(ASSORTMENT_MAX_ITEMS, value.ToString()); }
        }

        /// <summary>
        /// Quantity limits are parsed as whole numbers, so a stored fractional quantity throws on
        /// read.
        /// </summary>
        public int AssortmentMinQuantity {
            get {
                if (String.IsNullOrEmpty(@get(ASSORTMENT_MIN_QTY))) {
                    return 0;
                }
                return int.Parse(@get(ASSORTMENT_MIN_QTY));
            }
            set { @set(ASSORTMENT_MIN_QTY, value.ToString()); }
        }

        public int AssortmentMaxQuantity {
            get {
                if (String.IsNullOrEmpty(@get(ASSORTMENT_MAX_QTY))) {
                    return 0;
                }
                return int.Parse(@get(ASSORTMENT_MAX_QTY));
            }
            set { @set(ASSORTMENT_MAX_QTY, value.ToString()); }
        }

        public int AssortmentUsableLimit
        {
            get {
                if (String.IsNullOrEmpty(@get(ASSORTMENT_USABLE_LIMIT))) {
                    return 0;
                }
                return int.Parse(@get(ASSORTMENT_USABLE_LIMIT)); 
            }
            set { @set(ASSORTMENT_USABLE_LIMIT, value.ToString()); }
        }
        
        /// <summary>
        /// Returned as stored, possibly null or empty; unlike ScaleBase, there is no default.
        /// </summary>
        public String FreeGoodFreeUom {
            get { return @get(FREE_GOOD_FREE_UOM); }
            set { @set(FREE_GOOD_FREE_UOM, value); }
        }

        public String FreeGoodFreeProductRef {
            get { return @get(FREE_GOOD_FREE_PRODUCT); }
            set { @set(FREE_GOOD_FREE_PRODUCT, value); }
        }
        
        public String PromoId {
            get { return @get(PROMO_ID); }
            set { @set(PROMO_ID, value); }
        }
        public String IndexNumber {
            get { return @get(INDEX_NUMBER); }
            set { @set(INDEX_NUMBER, value); }
        }
    }
}
