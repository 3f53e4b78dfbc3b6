/*
 * Pairs a product with one of its pricing records; both are fixed at construction and read-only
 * afterwards.
 */
namespace PricingApi
{
    public class PricingManagerPricingRecord
    {
        public Product Product { get; private set; }
        public PricingRecord PricingRecord { get; private set; }

        public PricingManagerPricingRecord(Product product, PricingRecord pricingRecord)
        {
            Product = product;
            PricingRecord = pricingRecord;
        }
    }
}
