/*
 * Base for upsell hints that GetAsMessage turns into user messages. One constructor describes a
 * record not yet reached, together with its step. The other describes an applied result and takes
 * that result's record as ActivatedPricingRecord. The properties the other constructor would set
 * stay null, so each subclass reads only the set it was built with.
 */
namespace PricingApi
{
    public abstract class Upsell
    {
        public PricingItem PricingItem { get; private set; }
        public PricingProcessStep PricingProcessStep { get; private set; }
        public PricingRecord UpsellPricingRecord { get; private set; }
        public PricingRecord ActivatedPricingRecord { get; set; }
        public PricingItemResult PricingItemResult { get; set; }

        public Upsell(PricingItem pricingItem, PricingProcessStep pricingProcessStep, PricingRecord pricingRecord) {
            this.PricingItem = pricingItem;
            this.PricingProcessStep = pricingProcessStep;
            this.UpsellPricingRecord = pricingRecord;
        }

        public Upsell(PricingItem pricingItem, PricingItemResult pricingItemResult) {
            this.PricingItem = pricingItem;
            this.PricingItemResult = pricingItemResult;
            this.ActivatedPricingRecord = this.PricingItemResult.PricingRecord;
        }
        public abstract Message GetAsMessage();
    }
}
