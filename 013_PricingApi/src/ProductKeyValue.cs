/*
 * Product-specific subtype of KeyValue that adds no members or behavior.
 */
namespace PricingApi
{
    public class ProductKeyValue : KeyValue
    {
        public ProductKeyValue() {
        }
    }
}
