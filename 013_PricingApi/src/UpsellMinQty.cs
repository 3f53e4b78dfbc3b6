/*
 * Tells the user how much to raise the item quantity to reach a record's minimum, converting the
 * minimum into the item's unit when the units differ. A quantity of 7 against a minimum of 10
 * gives 3.
 */
namespace PricingApi
{
    public class UpsellMinQty : Upsell
    {

        public UpsellMinQty(PricingItem pricingItem, PricingProcessStep pricingProcessStep, PricingRecord pricingRecord) : base(pricingItem, pricingProcessStep, pricingRecord) {
        }

        public override Message GetAsMessage() {
            decimal shortAmount = 0;
            if (this.UpsellPricingRecord.MinQuantityUom.Equals(this.PricingItem.Uom)) {
                shortAmount = this.UpsellPricingRecord.MinQuantity - this.PricingItem.Quantity;
            }
            else {
                // Convert throws when the product has no conversion from the record's unit to the
                // item's unit.
                decimal convertedMinQuantity = ProductConversion.Convert(this.PricingItem.Product, this.UpsellPricingRecord.MinQuantityUom, this.UpsellPricingRecord.MinQuantity, this.PricingItem.Uom);
                shortAmount = convertedMinQuantity - this.PricingItem.Quantity;
            }
            return Message.GetInstance("U", "MinQty", 1, "Step/Sequence &1: Increase Qty by &2 to activate &3",
                this.PricingProcessStep.StepNo.ToString().PadLeft(3, '0') + "/" + this.UpsellPricingRecord.StepTypeSequence.Sequence.ToString().PadLeft(3, '0'),
                shortAmount.ToString("N0"), this.UpsellPricingRecord.Description);
        }
    }
}
