/*
 * Product-specific subtype of KeyType that adds no members or behavior.
 */
namespace PricingApi
{
    public class ProductKeyType : KeyType
    {
        public ProductKeyType() {
        }
    }
}
