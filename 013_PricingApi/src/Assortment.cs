/*
 * Holds one assortment group: its member items, the pricing results charged against it, count and
 * quantity limits, and running Actual, Usable and Consumed totals. Allocation strategies read
 * Balance to scale results and write Consumed back. The list properties flatten each item's
 * activated or allocated collections into one list in item order, building a fresh list on every
 * access, so adding to a returned list leaves the items untouched.
 */
using System.Collections.Generic;

namespace PricingApi
{
    public class Assortment
    {
        public List<AssortmentItem> AssortmentItems = new List<AssortmentItem>();

        public List<PricingItemResult> PricingItemResults = new List<PricingItemResult>();


        public string AssortmentId { get; set; }

        public string AssortmentDesc { get; set; }

        public string AssortmentType { get; set; }

        public bool IsActive { get; set; }

        public int MinItems { get; set; }

        public int MaxItems { get; set; }

        public int UsableLimit { get; set; }

        public int MinQuantity { get; set; }

        public int MaxQuantity { get; set; }

        public decimal Actual { get; set; }

        public decimal Usable { get; set; }

        public decimal Consumed { get; set; }

        /// <summary>
        /// Recomputed on each read, so it follows any later change to Usable or Consumed; it is
        /// negative whenever Consumed exceeds Usable.
        /// </summary>
        public decimal Balance { get { return Usable - Consumed; } }

        public List<string> AuditInfo = new List<string>();

        /// <summary>
        /// Defaults the type to NORMAL, the name the type factory maps to the normal allocation
        /// strategy; all limits start at zero and IsActive at false.
        /// </summary>
        public Assortment()
        {
            this.AssortmentType = "NORMAL";
            this.IsActive = false;
            this.MinItems = 0;
            this.MaxItems = 0;
            this.UsableLimit = 0;
            this.MinQuantity = 0;
            this.MaxQuantity = 0;
        }

        public List<PricingItem> ActivatedPricingItems
        {
            get 
            {
                List<PricingItem> result = new List<PricingItem>();
                foreach (AssortmentItem assortmentItem in AssortmentItems)
                {
                    foreach (PricingItem pricingItem in assortmentItem.ActivatedPricingItems)
                    {
                        result.Add(pricingItem);
                    }
                }
                return result;
            }
        }

        public List<PricingItemResult> ActivatedPricingItemResult
        {
            get
            {
                List<PricingItemResult> result = new List<PricingItemResult>();
                foreach (AssortmentItem assortmentItem in AssortmentItems)
                {
                    foreach (PricingItemResult pricingItemResult in assortmentItem.ActivatedPricingItemResults)
                    {
                        result.Add(pricingItemResult);
                    }
                }
                return result;
            }
        }

        public List<PricingItem> AllocatedPricingItems
        {
            get
            {
                List<PricingItem> result = new List<PricingItem>();
                foreach (AssortmentItem assortmentItem in AssortmentItems)
                {
                    foreach (PricingItem pricingItem in assortmentItem.AllocatedPricingItems)
                    {
                        result.Add(pricingItem);
                    }
                }
                return result;
            }
        }

        public List<PricingItemResult> AllocatedPricingItemResult
        {
            get
            {
                List<PricingItemResult> result = new List<PricingItemResult>();
                foreach (AssortmentItem assortmentItem in AssortmentItems)
                {
                    foreach (PricingItemResult pricingItemResult in assortmentItem.AllocatedPricingItemResults)
                    {
                        result.Add(pricingItemResult);
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Returns the highest ItemNumber among activated pricing items whose document also holds
        /// an item numbered one to nine above it, or 0 when none qualifies. Example: activated
        /// items 10 and 20 in a document keyed 10, 15, 20 give 10, since 15 lies within 10+9 but
        /// nothing lies in 21..29.
        /// </summary>
        public int GetMinItemNumberForAllocation()
        {
            int result = 0;
            
            foreach (AssortmentItem assortmentItem in AssortmentItems)
            {
                foreach (PricingItem pricingItem in assortmentItem.ActivatedPricingItems)
                {
                    for (int j = 1; j <= 9; j++)
                    {
                        // The ItemNumber > result test keeps the largest qualifying number; break
                        // stops at the first neighbour found, since further offsets cannot change
                        // the outcome for this item.
                        if (pricingItem.PricingDoc.PricingItems.ContainsKey(pricingItem.ItemNumber+j) && pricingItem.ItemNumber > result)
                        {
                            result = pricingItem.ItemNumber;
                            break;
                        }
                    }
                }
            }

            return result;
        }
    }
}
