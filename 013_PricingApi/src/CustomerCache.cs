/*
 * Groups customers and pricing records under one customer key, with customers reachable by id or
 * by reference. PricingManager resolves customers through CustomersByRef, whose indexer throws for
 * an unknown reference.
 */
using System.Collections.Generic;

namespace PricingApi
{
    public class CustomerCache
    {
        public CustomerKeyType CustomerKeyType { get; set; }
        public int KeyId { get; set; }
        public string KeyValue { get; set; }

        public Dictionary<int, PricingRecord> PricingRecords = new Dictionary<int, PricingRecord>(1024);

        public Dictionary<int, Customer> Customers = new Dictionary<int, Customer>();
        public Dictionary<string, Customer> CustomersByRef = new Dictionary<string, Customer>();

        public Dictionary<int, ProductKeyValue> ProductKeyValues = new Dictionary<int, ProductKeyValue>();
    }
}
