/*
 * Adds base-calculation routines reached through the inherited reflection lookup; both leave the
 * item untouched and return false.
 */
using System;

namespace PricingApi
{
    public class StepExitBaseCalculationSap : StepExitBaseCalculation
    {

        public Boolean BaseCalculation_XXX(PricingProcessStep pricingProcessStep, PricingItem pricingItem, PricingItemResult pricingItemResult) {
            return false;
        }

        public Boolean BaseCalculation_028(PricingProcessStep pricingProcessStep, PricingItem pricingItem, PricingItemResult pricingItemResult) {
            return false;
        }
    }
}
