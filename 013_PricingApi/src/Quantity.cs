/*
 * Pairs a decimal amount with its unit of measure; both stay settable after construction.
 */
using System;

namespace PricingApi
{
    public class Quantity
    {
        public Quantity(Decimal value, UnitOfMeasure uom) {
            this.Value = value;
            this.Uom = uom;
        }

        public Decimal Value { get; set; }
        public UnitOfMeasure Uom { get; set; }
    }
}
