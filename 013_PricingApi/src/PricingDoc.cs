/*
 * Holds the input and working state of one pricing run: the customer, the pricing date, items
 * keyed by item number, flags that skip checks and upsells, and the collections the pricing
 * process fills. PricingDocOutput pairs one output definition with an amount that is totalled
 * across items.
 */
using System;
using System.Collections.Generic;

namespace PricingApi
{
    public class PricingDoc
    {
        public Customer Customer { get; set; }
        public DateTime PricingDate { get; set; }

        // use these to skip certain checks
        public bool SkipMinQtyCheck { get; set; }
        public bool SkipMaxQtyCheck { get; set; }
        public bool SkipMinValueCheck { get; set; }
        public bool SkipMaxValueCheck { get; set; }
        public bool SkipAssortments { get; set; }

        // use these to skip certain upsell checks
        public bool SkipMinQtyUpsell { get; set; }
        public bool SkipMaxQtyUpsell { get; set; }
        public bool SkipMinValueUpsell { get; set; }
        public bool SkipMaxValueUpsell { get; set; }
        public bool SkipAssortmentUpsell { get; set; }

        // use these for more details information in the log trace
        public bool DetailedMessageLog { get; set; }
        public bool ThrowExceptions { get; set; }
            
        /// <summary>
        /// Keyed by item number; the pricing process skips any item whose Quantity is zero.
        /// </summary>
        public Dictionary<int, PricingItem> PricingItems = new Dictionary<int, PricingItem>(); 
        public Dictionary<string, Assortment> Assortments = new Dictionary<string, Assortment>(); 
        /// <summary>
        /// Rebuilt by PricingProcess.BeforeCalculateProcess with one zero-amount entry per process
        /// output, then increased from the item outputs after calculation.
        /// </summary>
        public Dictionary<int, PricingDocOutput> Outputs = new Dictionary<int, PricingDocOutput>();
        public Dictionary<string, decimal> Variables = new Dictionary<string, decimal>(); 
        public Dictionary<int, PricingDocResult> Results = new Dictionary<int, PricingDocResult>();
            
        public List<Message> Messages = new List<Message>(); 
     
        public override string ToString()
        {
            // Throws if Customer or its CustomerRef is null; the date is written in the current
            // culture's short date format.
            return Customer.CustomerRef.TrimEnd()+":"+PricingDate.ToString("d");
        }

    }

    public class PricingDocOutput
    {
        public PricingDocOutput(PricingOutput pricingOutput)
        {
            PricingOutput = pricingOutput;
        }

        public PricingOutput PricingOutput { get; set; }
        public decimal Amount { get; set; }
    }
}
