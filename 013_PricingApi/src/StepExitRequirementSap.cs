/*
 * Requirement routines reached through StepExitRequirement's lookup. 000 passes with a
 * not-implemented warning, 002 always passes, and 004, 021, 024 and 055 always fail, which
 * triggers the condition-not-met handling in Evaluate.
 */
using System;

namespace PricingApi
{
    public class StepExitRequirementSap : StepExitRequirement
    {

        public Boolean Requirement_000(PricingProcessStep pricingProcessStep, PricingItem pricingItem) {

            // Passes rather than blocking the step; the warning goes onto the item's Messages.
            pricingItem.Messages.Add(Message_RequirementNotImplemented(pricingProcessStep));
            return true;
        }

        public Boolean Requirement_002(PricingProcessStep pricingProcessStep, PricingItem pricingItem) {
            return true;
        }

        public Boolean Requirement_004(PricingProcessStep pricingProcessStep, PricingItem pricingItem) {
            return false;
        }

        public Boolean Requirement_021(PricingProcessStep pricingProcessStep, PricingItem pricingItem) {
            return false;
        }

        public Boolean Requirement_024(PricingProcessStep pricingProcessStep, PricingItem pricingItem) {
            return false;
        }

        public Boolean Requirement_055(PricingProcessStep pricingProcessStep, PricingItem pricingItem) {
            return false;
        }
    }
}
