/*
 * Sets only the calculated quantity and unit, leaving the amounts untouched, and works from the
 * item's own quantity rather than its total quantity.
 */
namespace PricingApi
{
    public class CalcTypeQuantity : CalcType
    {
        public override void Calculate(PricingItem pricingItem, PricingItemResult pricingItemResult)
        {
            // When the record has no value unit, or its value unit is the item's unit, the
            // quantity is used as is; otherwise it is converted into the record's value unit.
            if (pricingItemResult.PricingRecord.ValueUom == null || pricingItemResult.PricingRecord.ValueUom == pricingItem.Uom)
            {
                pricingItemResult.CalcQuantity = pricingItem.Quantity;
                pricingItemResult.CalcUom = pricingItem.Uom;
            }
            else
            {
                pricingItemResult.CalcQuantity = ProductConversion.Convert(pricingItem.Product, pricingItem.Uom, pricingItem.Quantity, pricingItemResult.PricingRecord.ValueUom);
                pricingItemResult.CalcUom = pricingItemResult.PricingRecord.ValueUom;
            }
        }
    }
}
