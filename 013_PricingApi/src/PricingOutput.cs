// ReSharper disable once CheckNamespace
namespace PricingApi
{
    /// <summary>
    /// Describes one named output; PricingProcess copies each one into the document, and item
    /// amounts are added to it.
    /// </summary>
    public class PricingOutput
    {
        public int OutputId { get; set; }
        public string OutputName { get; set; }
        public int Decimals { get; set; }
        public RoundingRule RoundingRule { get; set; }

        public override string ToString()
        {
            return OutputName;
        }
    }
}
