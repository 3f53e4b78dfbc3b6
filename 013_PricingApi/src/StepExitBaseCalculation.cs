/*
 * Runs a step's base-calculation routine by reflection and returns its Boolean result. The routine
 * is the public method named "BaseCalculation_" plus the step's BaseCalculation code, with the
 * three-argument signature. It is looked up on the runtime type, so subclasses can add routines.
 */
using System;
using System.Reflection;

namespace PricingApi
{
    public class StepExitBaseCalculation : StepExit
    {

        public virtual Boolean Evaluate(PricingProcessStep pricingProcessStep, PricingItem pricingItem, PricingItemResult pricingItemResult) {
            // If no method matches, method is null and Invoke throws a NullReferenceException.
            MethodInfo method = this.GetType().GetMethod("BaseCalculation_" + pricingProcessStep.UserExitProcessStep.BaseCalculation, new [] { typeof(PricingProcessStep), typeof(PricingItem), typeof(PricingItemResult) });
            return (Boolean) method.Invoke(this, new object[] { pricingProcessStep, pricingItem, pricingItemResult });
        }

        public Boolean BaseCalculation_000(PricingProcessStep pricingProcessStep, PricingItem pricingItem, PricingItemResult pricingItemResult) {
            return true;
        }

    }
}
