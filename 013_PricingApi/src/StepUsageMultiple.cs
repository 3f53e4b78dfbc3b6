/*
 * Item step usage with no behaviour of its own.
 */
using PricingApi;

namespace PricingApi
{
    public class StepUsageMultiple : StepUsageItem
    {
    }
}
