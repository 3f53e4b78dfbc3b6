using System.Collections.Generic;

namespace PricingApi
{
    /// <summary>
    /// One document line; NORM lines and FREE lines are priced in separate passes.
    /// </summary>
    public class PricingItem
    {
        public const string ITEM_TYPE_NORMAL = "NORM";
        public const string ITEM_TYPE_FREE_GOOD = "FREE";

        /// <summary>
        /// New items always start as normal lines; set ItemType afterwards for free-good lines.
        /// </summary>
        public PricingItem(PricingDoc pricingDoc, int itemNumber)
        {
            PricingDoc = pricingDoc;

            ItemType = ITEM_TYPE_NORMAL;
            ItemNumber = itemNumber;
        }
        public PricingDoc PricingDoc { get; private set; }
        public int ItemNumber { get; private set; }
        public Product Product { get; set; }
        public UnitOfMeasure Uom { get; set; }
        public decimal Quantity { get; set; }

        // used for determining if 'line' is buy line, factor in, free good etc
        public string ItemType { get; set; }
        /// <summary>
        /// Free quantity kept apart from Quantity, so TotalQuantity counts it while Quantity does
        /// not.
        /// </summary>
        public decimal ExclFreeGoodQuantity { get; set; }
        public decimal InclFreeGoodQuantity { get; set; }

        // used for Upsell
        public string DiscountSchemeLineID { get; set; }

        // total quantity used for testing min/max quantity of pricingdoc level records
        public decimal TotalQuantity { get { return Quantity + ExclFreeGoodQuantity; } }

        /// <summary>
        /// One result per activated step, in the order the steps ran.
        /// </summary>
        public List<PricingItemResult> Results = new List<PricingItemResult>();       // results of the calculation process steps
        public Dictionary<int, PricingItemOutput> Outputs = new Dictionary<int, PricingItemOutput>();
        public Dictionary<string, decimal> Variables = new Dictionary<string, decimal>(); 
        public List<Message> Messages = new List<Message>();

        public List<Upsell> UpsellPricingRecords = new List<Upsell>();
    }

    /// <summary>
    /// Per-item amount for one output, added into the document output of the same id after
    /// calculation.
    /// </summary>
    public class PricingItemOutput
    {
        public PricingItemOutput(PricingOutput pricingOutput)
        {
            PricingOutput = pricingOutput;
        }

        public PricingOutput PricingOutput { get; set; }
        public decimal Amount { get; set; }

        /// <summary>
        /// Maps a quantity to an amount; a duplicate quantity key makes Add throw.
        /// </summary>
        public Dictionary<decimal, decimal> QuantityAmounts = new Dictionary<decimal, decimal>(); 

        public string MarketScopeCode { get; set; }          // used by some calculation types (scaling check)
        public int RecordRef { get; set; }                   // used by some calculation types (free good and scaling)
    }
}
