/*
 * Adds nothing to StepUsage; StepUsageFactory returns it for code "H".
 */
namespace PricingApi
{
    public class StepUsageHeader : StepUsage
    {
    }
}
