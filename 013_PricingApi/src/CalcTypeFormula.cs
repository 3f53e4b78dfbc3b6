/*
 * Passes the base amount through unchanged as the calculated amount, taking unit and total
 * quantity from the pricing item.
 */
namespace PricingApi
{
    public class CalcTypeFormula : CalcType
    {
        public override void Calculate(PricingItem pricingItem, PricingItemResult pricingItemResult)
        {
            pricingItemResult.CalcUom = pricingItem.Uom;
            pricingItemResult.CalcQuantity = pricingItem.TotalQuantity;
            pricingItemResult.CalcAmount = pricingItemResult.BaseCalcAmount;
        }
    }
}
