/*
 * Valuation steps get the normal base handling and then have InputAmount and OutputAmount cleared.
 */
namespace PricingApi
{
    public class StepUsageValuation : StepUsage
    {
        protected override void AfterCalculateStepUsage(PricingProcessStep pricingProcessStep, PricingItem pricingItem, PricingItemResult pricingItemResult) {
            // Do not print prices for valuation step.
            base.AfterCalculateStepUsage(pricingProcessStep, pricingItem, pricingItemResult);
            // Zeroing after the base call overrides any amounts the base handling set.
            pricingItemResult.InputAmount = 0;
            pricingItemResult.OutputAmount = 0;
        }
    }
}
