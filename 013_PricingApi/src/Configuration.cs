/*
 * Holds the lookup tables of one pricing setup: rounding rules and units of measure keyed by
 * string, and outputs, customer and product key types, step types and pricing processes keyed by
 * integer id.
 */
using System.Collections.Generic;

namespace PricingApi
{
    public class Configuration
    {
        public Dictionary<string, RoundingRule> RoundingRules = new Dictionary<string, RoundingRule>();
        public Dictionary<string, UnitOfMeasure> UnitOfMeasure = new Dictionary<string, UnitOfMeasure>();
        public Dictionary<int, PricingOutput> Outputs = new Dictionary<int, PricingOutput>();
        public Dictionary<int, CustomerKeyType> CustomerKeyTypes = new Dictionary<int, CustomerKeyType>();
        public Dictionary<int, ProductKeyType> ProductKeyTypes = new Dictionary<int, ProductKeyType>();
        public Dictionary<int, StepType> StepTypes = new Dictionary<int, StepType>();
        public Dictionary<int, PricingProcess> PricingProcesses = new Dictionary<int, PricingProcess>();
    }
}
