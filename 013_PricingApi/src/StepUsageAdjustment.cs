/*
 * Turns a calculated limit into a correction. The calculated amount moves into AdjustmentAmount,
 * and CalcAmount keeps only the difference needed to bring InputAmount to that limit; the base
 * handling runs afterwards.
 */
using System;

namespace PricingApi
{
    public class StepUsageAdjustment : StepUsage
    {
        protected override void AfterCalculateStepUsage(PricingProcessStep pricingProcessStep, PricingItem pricingItem, PricingItemResult pricingItemResult) {
            pricingItemResult.AdjustmentAmount = pricingItemResult.CalcAmount;
            pricingItemResult.CalcAmount = 0;
            // MIN is tested first, case-insensitively. Input 80 against a minimum of 100 gives 20;
            // input 120 against a maximum of 100 gives -20; a type with neither keyword leaves 0.
            if (pricingItemResult.PricingRecord.CalcType.ToUpper().Contains("MIN")) {
                if (pricingItemResult.InputAmount < pricingItemResult.AdjustmentAmount) {
                    pricingItemResult.CalcAmount = pricingItemResult.AdjustmentAmount - pricingItemResult.InputAmount;
                }
            }
            else if (pricingItemResult.PricingRecord.CalcType.ToUpper().Contains("MAX")) {
                if (pricingItemResult.InputAmount > pricingItemResult.AdjustmentAmount) {
                    pricingItemResult.CalcAmount = pricingItemResult.AdjustmentAmount - pricingItemResult.InputAmount;
                }
            }

            base.AfterCalculateStepUsage(pricingProcessStep, pricingItem, pricingItemResult);
        }
    }
}
