/*
 * Describes an applied result: padded step and sequence such as "010/002", then CalcAmount and
 * AdjustmentAmount in default formatting, then the record's description. It uses the
 * applied-result constructor, so PricingItemResult must be non-null.
 */
namespace PricingApi
{
    public class UpsellMinValue : Upsell
    {
        public UpsellMinValue(PricingItem pricingItem, PricingItemResult pricingItemResult) : base(pricingItem, pricingItemResult) {
            this.ActivatedPricingRecord = pricingItemResult.PricingRecord;
        }

        public override Message GetAsMessage() {
            return Message.GetInstance("U", "MinValue", 1, "Step/Sequence &1: Amount &2 adjusted by &3",
                this.PricingItemResult.StepNo.ToString().PadLeft(3, '0') + "/" + this.PricingItemResult.Sequence.ToString().PadLeft(3, '0'),
                this.PricingItemResult.CalcAmount.ToString(), this.PricingItemResult.AdjustmentAmount.ToString(),
                this.PricingItemResult.PricingRecord.Description);
        }
    }
}
