/*
 * Collects a customer's promotional pricing records per product, keeping a record only when both
 * its step type reference and its calc type pass the given filters. The first overload resolves
 * the customer by reference from a cache and delegates to the second.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PricingApi
{
    public class PricingManager
    {
        public Model Model { get; private set; }

        public PricingManager(Model model)
        {
            Model = model;
        }


        public Dictionary<Product, List<PricingRecord>> GetPricingRecordList(
            CustomerCache customerCache, string customerRef, string stepTypeRefFilter, string calcTypeFilter)
        {
            return  GetPricingRecordList(customerCache.CustomersByRef[customerRef], stepTypeRefFilter, calcTypeFilter);

        }

        public Dictionary<Product, List<PricingRecord>> GetPricingRecordList(
            Customer customer, string stepTypeRefFilter, string calcTypeFilter)
        {

            Dictionary<Product, List<PricingRecord>> products = new Dictionary<Product, List<PricingRecord>>();

            foreach (int productId in customer.PromoPricingRecords.Keys)
            {
                Product product = customer.Products[productId];
                foreach (PricingRecord pricingRecord in customer.PromoPricingRecords[productId])
                {
                    // Both filters are substring tests, so filter "AB,CD" admits "AB" but also
                    // "B,C", and an empty value passes any filter; a null filter throws.
                    if (!stepTypeRefFilter.Contains(pricingRecord.StepType.StepTypeRef))
                        continue;

                    if (!calcTypeFilter.Contains(pricingRecord.CalcType))
                        continue;

                    // A product appears only once one of its records passes, and a record already
                    // in its list is not added twice.
                    if (!products.ContainsKey(product))
                        products.Add(product, new List<PricingRecord>());

                    List<PricingRecord> pricingRecords = products[product];

                    if (!pricingRecords.Contains(pricingRecord))
                        pricingRecords.Add(pricingRecord);

                }


            }

            return products;
        }

    }
}
