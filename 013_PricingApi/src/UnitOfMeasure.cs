/*
 * A unit code with separate decimal counts for calculation and display, both rounded through its
 * RoundingRule, which must be set before either output method runs. With CalcDecimal 3,
 * DispDecimal 2 and a half-up rule, 1.23456 gives 1.235 and 1.23.
 */
using System;

namespace PricingApi
{
    public class UnitOfMeasure
    {
        public String Uom { get; set; }
        public int CalcDecimal { get; set; }
        public int DispDecimal { get; set; }
        public RoundingRule RoundingRule { get; set; }

        public Decimal CalcOutput(Decimal source) {
            return RoundingRule.Round(source, CalcDecimal);
        }

        public Decimal DispOutput(Decimal source) {
            return RoundingRule.Round(source, DispDecimal);
        }


        public override String ToString() {
            return Uom;
        }
    }
}
