/*
 * Tells the user how far to reduce the item quantity to reach a record's maximum. When the units
 * differ, the maximum is first converted into the item's unit.
 */
namespace PricingApi
{
    public class UpsellMaxQty : Upsell
    {

        public UpsellMaxQty(PricingItem pricingItem, PricingProcessStep pricingProcessStep, PricingRecord pricingRecord) : base(pricingItem, pricingProcessStep, pricingRecord) {
        }

        public override Message GetAsMessage() {
            decimal shortAmount = 0;
            // UnitOfMeasure does not override Equals, so this compares instances, not Uom codes.
            if (this.UpsellPricingRecord.MinQuantityUom.Equals(this.PricingItem.Uom)) {
                // For example, MaxQuantity 10 with an item quantity of 12 gives 2. The "N0"
                // format shows no decimals, so 1.5 shows as "2".
                shortAmount = this.PricingItem.Quantity - this.UpsellPricingRecord.MaxQuantity;
            }
            else {
                // A conversion with Multiply 12 turns a maximum of 2 into 24, so a quantity of 30
                // gives 6. A missing conversion pair throws out of GetAsMessage.
                decimal convertedMaxQuantity = ProductConversion.Convert(this.PricingItem.Product, this.UpsellPricingRecord.MinQuantityUom, this.UpsellPricingRecord.MaxQuantity, this.PricingItem.Uom);
                shortAmount = this.PricingItem.Quantity - convertedMaxQuantity;
            }
            return Message.GetInstance("U", "MaxQty", 1, "Step/Sequence &1: Reduce Qty by &2 to activate &3",
                this.PricingProcessStep.StepNo.ToString().PadLeft(3, '0') + "/" + this.UpsellPricingRecord.StepTypeSequence.Sequence.ToString().PadLeft(3, '0'),
                shortAmount.ToString("N0"), this.UpsellPricingRecord.Description);
        }
    }
}
