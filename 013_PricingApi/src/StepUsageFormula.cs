/*
 * Behaves exactly as StepUsageItem; StepUsageFactory returns it for code "X".
 */
namespace PricingApi
{
    public class StepUsageFormula : StepUsageItem
    {
    }
}
