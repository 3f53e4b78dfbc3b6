/*
 * Item step usage that only adds exclusion type name constants.
 */
using PricingApi;

namespace PricingApi
{
    public class StepUsageExclusionGroup : StepUsageItem
    {
        public const string EXCL_TYPE_BEST = "BEST";
        public const string EXCL_TYPE_LEAST = "LEAST";
    }
}
