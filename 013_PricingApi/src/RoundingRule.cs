/*
 * Rounds decimals by a named rule. At construction it picks the public method named "Round_" plus
 * the rule name with a (Decimal, int) signature, and it invokes that method by reflection on every
 * Round call.
 */
using System;
using System.Reflection;

namespace PricingApi
{
    public class RoundingRule
    {
        public String Rule { get; private set; }
        private MethodInfo roundingMethod;

        public RoundingRule(String rule) {
            this.Rule = rule;
            // An unknown rule name leaves roundingMethod null, and Round then fails with a
            // NullReferenceException.
            roundingMethod = this.GetType().GetMethod("Round_" + Rule, new [] {typeof (Decimal), typeof (int)});
        }

        public Decimal Round(Decimal source, int decimals) {
            return (Decimal) roundingMethod.Invoke(this, new object[] {source, decimals});
        } 

        public Decimal Round_Default(Decimal source, int decimals) {
            Decimal factor = (Decimal)Math.Pow(10, decimals);
            // Rounds half-up by truncation. 2.345 at 2 decimals gives 234.5 + 0.5 = 235, so 2.35;
            // -1.25 at 1 decimal gives -12, so -1.2.
            return Decimal.Truncate(source*factor + (Decimal)0.5) / factor;
        }

        public Decimal Round_Round(Decimal source, int decimals) {
            Decimal factor = (Decimal)Math.Pow(10, decimals);
            return Decimal.Truncate(source*factor + (Decimal)0.5) / factor;
        }

        public override String ToString() {
            return Rule;
        }

    }
}
