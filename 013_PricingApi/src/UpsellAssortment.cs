/*
 * Upsell hint for an assortment record. Step and sequence are padded to three digits, so step 20,
 * sequence 5 shows "020/005", followed by the record's description.
 */
namespace PricingApi
{
    public class UpsellAssortment : Upsell
    {
        public UpsellAssortment(PricingItem pricingItem, PricingProcessStep pricingProcessStep, PricingRecord pricingRecord) : base(pricingItem, pricingProcessStep, pricingRecord) {
        }

        public override Message GetAsMessage() {
            return Message.GetInstance("U", "Assortment", 1, "Step/Sequence &1: &2",
                PricingProcessStep.StepNo.ToString().PadLeft(3, '0') + "/" + this.UpsellPricingRecord.StepTypeSequence.Sequence.ToString().PadLeft(3, '0'),
                this.UpsellPricingRecord.Description);
        }
    }
}
