/*
 * Formula routines reached through StepExitFormula's lookup. Both active ones change CalcAmount
 * and still return false, which sends Evaluate down its not-executed path.
 */
using System;

namespace PricingApi
{
    public class StepExitFormulaSap : StepExitFormula
    {

        public Boolean Formula_XXX(PricingProcessStep pricingProcessStep, PricingItem pricingItem, PricingItemResult pricingItemResult) {
            return false;
        }

        public Boolean Formula_004(PricingProcessStep pricingProcessStep, PricingItem pricingItem, PricingItemResult pricingItemResult) {
            Decimal variable5 = this.valueOf(pricingItem, "5");
            // BaseCalcAmount 100 with variable "5" at 12 gives 112; without that variable it gives
            // 100.
            pricingItemResult.CalcAmount = pricingItemResult.BaseCalcAmount + variable5;
            return false;
        }

        public Boolean Formula_080(PricingProcessStep pricingProcessStep, PricingItem pricingItem, PricingItemResult pricingItemResult) {
            // Flips the sign of whatever CalcAmount already holds, so 40 becomes -40.
            pricingItemResult.CalcAmount = pricingItemResult.CalcAmount * - 1;
            return false;
        }

    }
}
