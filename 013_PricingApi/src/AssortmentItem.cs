/*
 * Represents one product and unit of measure inside an assortment, keeping the results activated
 * for it apart from those later allocated to it, with its own running totals.
 */
using System.Collections.Generic;

namespace PricingApi
{
    public class AssortmentItem
    {


        public Assortment Assortment { get; set; }

        public int ProductKeyId { get; set; }

        public string Uom { get; set; }

        /// <summary>
        /// Item Consumed grows by group consumption times Ratio, and group Consumed is recovered by
        /// dividing back; a zero Ratio makes the item's Consumed count directly.
        /// </summary>
        public decimal Ratio { get; set; }

        public decimal Actual { get; set; }

        public decimal Usable { get; set; }

        public decimal Consumed { get; set; }

        public List<PricingItem> ActivatedPricingItems = new List<PricingItem>();

        public List<PricingItemResult> ActivatedPricingItemResults = new List<PricingItemResult>();

        public List<Product> ActivatedProducts = new List<Product>();

        public List<PricingItem> AllocatedPricingItems = new List<PricingItem>();

        public List<PricingItemResult> AllocatedPricingItemResults = new List<PricingItemResult>();

        public List<Product> AllocatedProducts = new List<Product>();

        public List<string> AuditInfo = new List<string>();

        public decimal Balance { get { return Usable - Consumed; } }

    }
}
