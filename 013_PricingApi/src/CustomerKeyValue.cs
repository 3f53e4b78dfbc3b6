/*
 * Customer-specific key value that adds nothing to KeyValue.
 */
namespace PricingApi
{
    public class CustomerKeyValue : KeyValue
    {
    }
}
