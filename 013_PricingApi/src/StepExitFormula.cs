/*
 * Dispatches a step's formula by reflection to the public method named "Formula_" plus its
 * FormulaNumber, found on the runtime type so that subclasses can supply formulas. Formulas write
 * into the PricingItemResult and return a Boolean. On false, a not-executed message is built and
 * may be added to the item's messages. valueOf gives formulas access to the item's variables.
 */
using System;
using System.Reflection;

namespace PricingApi
{
    public class StepExitFormula : StepExit
    {
        protected Boolean suppressInfoMessage = true;

        public virtual Boolean Evaluate(PricingProcessStep pricingProcessStep, PricingItem pricingItem, PricingItemResult pricingItemResult) {
            MethodInfo method = this.GetType().GetMethod("Formula_" + pricingProcessStep.UserExitProcessStep.FormulaNumber, new [] { typeof(PricingProcessStep), typeof(PricingItem), typeof(PricingItemResult) });
            Boolean result = (Boolean) method.Invoke(this, new object[] { pricingProcessStep, pricingItem, pricingItemResult });
            if (!result) {
                Message message = Message_FormulaNotExecuted(pricingProcessStep);
                // The message is recorded only when its type is "I" and suppressInfoMessage is
                // false; the field starts true.
                if (message.MessageType.Equals("I") && !suppressInfoMessage) {
                    pricingItem.Messages.Add(Message_FormulaNotExecuted(pricingProcessStep));
                }
            }
            return result;
        }

        /// <summary>
        /// A missing variable reads as 0, so a formula cannot tell an absent variable from one set
        /// to zero.
        /// </summary>
        protected Decimal valueOf(PricingItem pricingItem, String var) {
            if (pricingItem.Variables.ContainsKey(var)) {
                return pricingItem.Variables[var];
            }
            else {
                return 0;
            }
        }

        public Boolean Formula_000(PricingProcessStep pricingProcessStep, PricingItem pricingItem, PricingItemResult pricingItemResult) {
            return false;
        }

        public Message Message_FormulaNotExecuted(PricingProcessStep pricingProcessStep) {
            return Message.GetInstance("W", "StepUsageFormula", 1, "Formula &1 not executed", pricingProcessStep.UserExitProcessStep.FormulaNumber);
        }
    }
}
