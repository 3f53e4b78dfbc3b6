/*
 * Carries the base amount into both the calculated and output amounts. AfterCalculateStepUsage
 * later rewrites OutputAmount as InputAmount plus CalcAmount unless a formula handles the step.
 */
namespace PricingApi
{
    public class CalcTypeSubTotal : CalcType
    {
        public override void Calculate(PricingItem pricingItem, PricingItemResult pricingItemResult)
        {
            pricingItemResult.CalcUom = pricingItem.Uom;
            pricingItemResult.CalcQuantity = pricingItem.TotalQuantity;
            pricingItemResult.CalcAmount = pricingItemResult.BaseCalcAmount;
            pricingItemResult.OutputAmount = pricingItemResult.BaseCalcAmount;
        }
    }
}
