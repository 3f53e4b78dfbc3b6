// ReSharper disable once CheckNamespace
namespace PricingApi
{
    /// <summary>
    /// Holds per-step totals of item results, summed over all items that share the same StepNo.
    /// </summary>
    public class PricingDocResult
    {
        public StepType StepType { get; set; }
        public int StepNo { get; set; }
        public decimal InputAmount { get; set; }
        public decimal CalcAmount { get; set; }
        public decimal OutputAmount { get; set; }
        public string MarketScopeCode { get; set; }
    }
}
