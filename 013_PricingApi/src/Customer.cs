/*
 * Describes one customer belonging to a customer cache. Its products are indexed both by id and by
 * reference, its promotional pricing records are grouped by product id, and its customer key
 * values are held by key id.
 */
using System.Collections.Generic;

namespace PricingApi
{
    public class Customer
    {
        public CustomerCache CustomerCache { get; private set; }

        public Customer(CustomerCache customerCache)
        {
            this.CustomerCache = customerCache;
        }
        

        public int CustomerId { get; set; }
        public string CustomerRef { get; set; }
        public string CustomerDesc { get; set; }
        public Dictionary<string, string> ExtraFields = new Dictionary<string, string>();


        public Dictionary<int, Product> Products = new Dictionary<int,Product>();
        public Dictionary<string, Product> ProductsByRef = new Dictionary<string, Product>();

        /// <summary>
        /// PricingManager looks each key up in Products, so every product id here must also be
        /// present there.
        /// </summary>
        public Dictionary<int, List<PricingRecord>> PromoPricingRecords = new Dictionary<int, List<PricingRecord>>();

        public Dictionary<int, CustomerKeyValue> CustomerKeyValues = new Dictionary<int, CustomerKeyValue>();
    }
}
