using System.Collections.Generic;

namespace PricingApi
{
    /// <summary>
    /// A product with its pricing records and unit conversions.
    /// </summary>
    public class Product
    {
        public int ProductId { get; set; }
        public string ProductRef { get; set; }
        public string ProductDesc { get; set; }
        public string ProductGroup { get; set; }
        public string Category { get; set; }
        public string ProductType { get; set; }
        public UnitOfMeasure BaseUom { get; set; }

        public Dictionary<string, string> ExtraFields = new Dictionary<string, string>(); 

        // a dictionary of product pricing records
        // these are grouped by the customer-level lookup id and then the product-level lookup id
        // sorted in a list order by the sequence in StepType
        public Dictionary<int, Dictionary<int, List<PricingRecord>>> PricingRecords =
            new Dictionary<int, Dictionary<int, List<PricingRecord>>>();

        // conversions
        public List<ProductConversion> ConversionList = new List<ProductConversion>();

        /// <summary>
        /// Throws if ProductRef or ProductDesc is null.
        /// </summary>
        public override string ToString()
        {
            return ProductRef.TrimEnd() + ":" + ProductDesc.TrimEnd();
        }
    }
}
