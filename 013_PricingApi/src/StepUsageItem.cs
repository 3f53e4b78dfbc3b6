/*
 * Item step usage that zeroes the input and output amounts of statistical steps after the shared
 * output and variable bookkeeping.
 */
using System;
using PricingApi;

namespace PricingApi
{
    public class StepUsageItem : StepUsage
    {
        protected override void AfterCalculateStepUsage(PricingProcessStep pricingProcessStep, PricingItem pricingItem, PricingItemResult pricingItemResult)
        {
            base.AfterCalculateStepUsage(pricingProcessStep, pricingItem, pricingItemResult);

            // if marked statistical
            if ("X".Equals(pricingProcessStep.UserExitProcessStep.Statistical))
            {
                // This runs even when a formula handled the step; BaseCalculate reads CalcAmount
                // for such results because their OutputAmount is zero.
                pricingItemResult.InputAmount = 0;
                pricingItemResult.OutputAmount = 0;
            }

        }
    }
}
