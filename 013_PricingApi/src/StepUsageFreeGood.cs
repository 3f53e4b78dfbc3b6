/*
 * For free-good steps whose BaseStepNo is -1, clears PriceElement and skips the base handling
 * entirely. All other steps get the normal base handling.
 */
namespace PricingApi
{
    public class StepUsageFreeGood : StepUsage
    {
        protected override void AfterCalculateStepUsage(PricingProcessStep pricingProcessStep, PricingItem pricingItem, PricingItemResult pricingItemResult) {
            // Suppress promo element for free goods
            if (pricingProcessStep.BaseStepNo == -1) {
                pricingItemResult.PriceElement = false;
                return;
            }
            base.AfterCalculateStepUsage(pricingProcessStep, pricingItem, pricingItemResult);
        }
    }
}
