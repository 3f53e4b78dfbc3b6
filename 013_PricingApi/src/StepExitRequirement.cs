/*
 * Decides whether a process step's requirement holds for an item. It dispatches by reflection to
 * the public method named "Requirement_" plus the step's RequirementNumber, looked up on the
 * runtime type with a (PricingProcessStep, PricingItem) signature. A false result builds a
 * condition-not-met info message, which is recorded only if the routine cleared
 * suppressInfoMessage. The two product-key requirements pass while adding a not-implemented
 * warning.
 */
using System;
using System.Reflection;

namespace PricingApi
{
    public class StepExitRequirement : StepExit
    {
        protected Boolean suppressInfoMessage = true;

        public Boolean Evaluate(PricingProcessStep pricingProcessStep, PricingItem pricingItem) {
            // Reset before every dispatch, so a routine's choice to show the info message lasts
            // for that call only.
            this.suppressInfoMessage = true;
            MethodInfo method = this.GetType().GetMethod("Requirement_" + pricingProcessStep.UserExitProcessStep.RequirementNumber, new [] { typeof(PricingProcessStep), typeof(PricingItem) });
            Boolean result = (Boolean) method.Invoke(this, new object[] {pricingProcessStep, pricingItem});
            if (!result) {
                Message message = Message_RequirementConditionNotMet(pricingProcessStep);
                if (message.MessageType.Equals("I") && !suppressInfoMessage) {
                    pricingItem.Messages.Add(Message_RequirementConditionNotMet(pricingProcessStep));
                }
            }
            return result;
        }

        /// <summary>
        /// Passes so the step still applies, and leaves a not-implemented warning on the item.
        /// </summary>
        public Boolean Requirement_ProductKeyIncl(PricingProcessStep pricingProcessStep, PricingItem pricingItem) {
            pricingItem.Messages.Add(Message_RequirementNotImplemented(pricingProcessStep));
            return true;
        }

        public Boolean Requirement_ProductKeyExcl(PricingProcessStep pricingProcessStep, PricingItem pricingItem) {
            pricingItem.Messages.Add(Message_RequirementNotImplemented(pricingProcessStep));
            return true;
        }

        /// <summary>
        /// True whenever the key exists, whatever value it holds.
        /// </summary>
        protected Boolean variableHasValue(PricingItem pricingItem, String var) {
            if (pricingItem.Variables.ContainsKey(var)) {
                return true;
            }
            else {
                return false;
            }
        }

        public Message Message_RequirementConditionNotMet(PricingProcessStep pricingProcessStep) {
            return Message.GetInstance("I", "StepExitRequirement", 1, "Requirement &1 Condition not met", pricingProcessStep.UserExitProcessStep.RequirementNumber);
        }

        public Message Message_RequirementNotImplemented(PricingProcessStep pricingProcessStep) {
            return Message.GetInstance("W", "StepExitRequirement", 1, "Requirement &1 has not been implemented", pricingProcessStep.UserExitProcessStep.RequirementNumber);
        }

    }
}
