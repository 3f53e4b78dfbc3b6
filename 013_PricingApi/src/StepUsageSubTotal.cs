/*
 * Computes a subtotal step. BaseCalculate sums the calculated amounts of the item's existing
 * results whose step numbers are listed for this step. AfterCalculateStepUsage then copies
 * CalcAmount into OutputAmount, unless the step is statistical.
 */
using System;

namespace PricingApi
{
    public class StepUsageSubTotal : StepUsage
    {

        protected override void BaseCalculate(PricingProcessStep pricingProcessStep, PricingItem pricingItem, PricingItemResult pricingItemResult) {
            pricingItemResult.BaseCalcAmount = 0;
            pricingItemResult.CalcAmount = 0;
            pricingItemResult.OutputAmount = 0;

            var subTotalSteps = pricingProcessStep.SubTotalSteps;
            // With no listed steps, the subtotal falls back to the item's InputAmount.
            if (subTotalSteps.Count == 0) {
                pricingItemResult.BaseCalcAmount = pricingItemResult.InputAmount;
                return;
            }

            // Total all calc step values and append to AuditInfo
            foreach (PricingItemResult result in pricingItem.Results) {
                // Steps 10 and 20 with CalcAmount 50 and -5 give 45, and AuditInfo holds both
                // results joined by a comma. AuditInfo is appended to, not reset.
                if (pricingProcessStep.SubTotalSteps.Contains(result.StepNo)) {
                    pricingItemResult.BaseCalcAmount += result.CalcAmount;
                    if (pricingItemResult.AuditInfo == null) {
                        pricingItemResult.AuditInfo = result.ToString();
                    }
                    else {
                        pricingItemResult.AuditInfo += "," + result.ToString();
                    }
                }
            }
        }

        protected override void AfterCalculateStepUsage(PricingProcessStep pricingProcessStep, PricingItem pricingItem, PricingItemResult pricingItemResult) {
            base.AfterCalculateStepUsage(pricingProcessStep, pricingItem, pricingItemResult);
            // For a statistical "X" step, input and output are zeroed after the base handling.
            if ("X".Equals(pricingProcessStep.UserExitProcessStep.Statistical)) {
                pricingItemResult.InputAmount = 0;
                pricingItemResult.OutputAmount = 0;
            }
            else {
                pricingItemResult.OutputAmount = pricingItemResult.CalcAmount;
            }
        }

    }
}
