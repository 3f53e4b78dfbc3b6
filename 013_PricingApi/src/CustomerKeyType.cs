/*
 * Customer-specific key type that adds nothing to KeyType.
 */
namespace PricingApi
{
    public class CustomerKeyType : KeyType
    {
    }
}
