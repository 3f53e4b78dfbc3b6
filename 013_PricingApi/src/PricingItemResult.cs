// ReSharper disable once CheckNamespace
namespace PricingApi
{
    /// <summary>
    /// What one pricing record produced on one step for one item.
    /// </summary>
    public class PricingItemResult
    {
        public PricingItemResult(PricingItem pricingItem, PricingProcessStep pricingProcessStep, PricingRecord pricingRecord)
        {
            PricingItem = pricingItem;
            PricingProcessStep = pricingProcessStep;
            PricingRecord = pricingRecord;

            // Reported steps that should not affect the price set this to false after
            // construction.
            PriceElement = true;       // default, some step usages, like discount, promotions and assortment fill think other wise
        }

        // objects that provide context
        public PricingItem PricingItem { get; private set; }
        public PricingProcessStep PricingProcessStep { get; private set; }
        /// <summary>
        /// StepNo, Sequence and CalcValue read through to the step and record, so they throw if
        /// either is null.
        /// </summary>
        public int StepNo { get { return PricingProcessStep.StepNo; } }
        public int Sequence { get { return PricingRecord.StepTypeSequence.Sequence; } }

        // if this is true this becomes part of the pricing
        public bool PriceElement { get; set; }

        // the actual pricing record on this pricing step
        public PricingRecord PricingRecord { get; set; }
        public StepType StepType { get { return PricingProcessStep.StepType; } }

        // base result
        public PricingItemResult BaseResult { get; set; }
        
        // calculated amounts; for the current step
        public decimal BaseCalcAmount { get; set; }

        // for debugging
        public string AuditInfo { get; set; }

        // the calc amount is the amount that is subtotalled/totalled
        public decimal InputAmount { get; set; }
        public decimal CalcAmount { get; set; }
        public decimal OutputAmount { get; set; }
        /// <summary>
        /// Kept apart from CalcAmount; only Input, Calc and Output amounts are added into document
        /// results.
        /// </summary>
        public decimal AdjustmentAmount { get; set; }

        // used for reporting
        public decimal CalcQuantity { get; set; }
        public UnitOfMeasure CalcUom { get; set; }
        public decimal CalcValue { get { return PricingRecord.Value; } }
        public decimal Percentage { get { return PricingRecord.Percentage; } }

        public decimal FreeGoodCalcQuantity { get; set; }
        public decimal FreeGoodQuantity { get; set; }
        public decimal FreeGoodMaxQuantity { get; set; }

        // assortment
        public Assortment Assortment { get; set; }
        public decimal AssortmentLinkRatio { get; set; }
        public AssortmentItem AssortmentItem { get; set; }
        public decimal AssortmentQuantity { get; set; }
        public decimal AssortmentFactor { get; set; }
        public decimal AssortmentConsumed { get; set; }
        public decimal AssortmentAmount { get; set; }

        // for output
        public string MarketScopeCode { get; set; }
        public int RecordRef { get; set; }

        /// <summary>
        /// Format is step:sequence:record id.
        /// </summary>
        public override string ToString()
        {
            return  StepNo + ":" + Sequence + ":" + PricingRecord.RecordId;
        }
    }
}
