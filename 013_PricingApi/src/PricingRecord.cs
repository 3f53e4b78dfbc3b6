/*
 * Holds one pricing condition record: its lookup keys, validity dates, limits, calculation type
 * (AMNT, PERC or FREE) and the values for that type. When scales are active, SetScaleValues clears
 * the values and refills them from the scale entry that matches a quantity. The scale entries are
 * parsed from the user exit's comma-separated ScaleData. Description gives a readable summary for
 * each calculation type.
 */
using System;
using System.Collections.Generic;

namespace PricingApi
{
    public class PricingRecord
    {
        public int RecordId { get; set; }
        public int RecordRef { get; set; }
        public StepType StepType { get; set; }
        public StepTypeSequence StepTypeSequence { get; set; }
        public UnitOfMeasure RecordUom { get; set; }

        // these are the keys used to find corresponding records
        public int CustomerKeyId { get; set; }
        public int ProductKeyId { get; set; }

        // the date period
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }

        // minimum and maximum condition qty/amt
        public decimal MinQuantity { get; set; }
        public decimal MaxQuantity { get; set; }

        // minimum and maximum amount
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }

        // condition UOM; set from product level pricing records
        public UnitOfMeasure MinQuantityUom { get; set; }

        // sum across item or customer
        public string ConditionType { get; set; }

        public UserExitPricingRecord UserExitPricingRecord { get; set; }

        public string CalcType { get; set; }
        // for amount step usage only
        public decimal ValuePerQuantity { get; set; }

        public UnitOfMeasure ValueUom { get; set; }

        // the value and the basis
        public decimal Value { get; set; }
        // the percentage to use
        public decimal Percentage { get; set; }

        // the free type flex = exit, auto = include free quantiiyt, manual = separate pricing doc line
        public string FreeGoodType { get; set; }

        // the free good balance calc formula
        public string FreeGoodCalcType { get; set; }
        public decimal FreeGoodCalcQuantity { get; set; }
        public decimal FreeGoodFreeQuantity { get; set; }

        // the free max amount quantity
        public decimal FreeGoodMaxFreeQuantity { get; set; }

        // used for pricing records on product level
        public string GroupRef { get; set; }

        // Market Scope for Assortment to use when selecting assortment lines (promotion pricing records on customer level)
        public string MarketScopeCode { get; set; }


        /// <summary>
        /// Example: CalcType "PERC" with Percentage 12.5 gives "[Ref:&lt;RecordRef&gt;, Percent:
        /// 12.50%]"; an unknown CalcType falls through to the generic form at the end.
        /// </summary>
        public string Description
        {
            get
            {
                switch (CalcType)
                {
                    case "AMNT":
                        return "[Ref:" + RecordRef + ", Amount: " + Value.ToString("N2") + " per " + ValueUom + "]";
                    case "PERC":
                        return "[Ref:" + RecordRef + ", Percent: " + Percentage.ToString("N2") + "%]";
                    case "FREE":
                        return "["
                            +"Ref:"+RecordRef + ", "
                            +"Free Type: "+FreeGoodType+", "
                            +"Qty: "+FreeGoodCalcQuantity.ToString("N0")+", "
                            +"Free: "+FreeGoodFreeQuantity.ToString("N0")
                            +"]";
                }

                return "[Ref:" + RecordRef + ", Type: " + CalcType + "]";
            }
        }

        public Message Message_InvalidFreeGoodType()
        {
            return Message.GetInstance("E", "PricingRecord", 1, "Invalid Free Good Type");
        }
        
        public Message InvalidFreeGoodCalculationType()
        {
            return Message.GetInstance("E", "PricingRecord", 1, "Invalid Free Good Calculation Type");
        }


        public const string CONDITION_LOGIC_NONE = "NONE";
        public const string CONDITION_LOGIC_LINK = "LINK";
        public const string CONDITION_LOGIC_ITEM = "ITEM";

        public bool ScalesActive
        {
            // Throws if UserExitPricingRecord is null.
            get { return !string.IsNullOrEmpty(UserExitPricingRecord.ScaleData); }
        }

        /// <summary>
        /// Returns false, with all values left at zero, when no scale matches or CalcType is not
        /// AMNT, PERC or FREE. Example: ScaleData "0-9:5,10:7" with CalcType "PERC" and quantity 12
        /// sets Percentage 7.
        /// </summary>
        public bool SetScaleValues(decimal quantity)
        {
            ValuePerQuantity = 0;
            Value = 0;
            Percentage = 0;
            FreeGoodCalcQuantity = 0;
            FreeGoodFreeQuantity = 0;

            string matchValue = GetMatchingScaleValue(quantity);
            if (string.IsNullOrEmpty(matchValue))
                return false;

            switch (CalcType)
            {
                case "AMNT":
                {
                    // ValuePerQuantity is set to 1 for every amount taken from a scale.
                    ValuePerQuantity = 1;
                    Value = Decimal.Parse(matchValue);
                    return true;
                }
                case "PERC":
                {
                    Percentage = Decimal.Parse(matchValue);
                    return true;
                }
                case "FREE":
                {
                    // FREE scale values take the form calc/free: "10/1" sets FreeGoodCalcQuantity
                    // 10 and FreeGoodFreeQuantity 1, and a value without '/' throws.
                    string[] values = matchValue.Split('/');
                    FreeGoodCalcQuantity = Decimal.Parse(values[0]);
                    FreeGoodFreeQuantity = Decimal.Parse(values[1]);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Filled from ScaleData on first use and kept, so later changes to ScaleData are not
        /// picked up.
        /// </summary>
        List<string> scales = new List<string>();

        string GetMatchingScaleValue(decimal quantity)
        {
            if (scales.Count == 0)
                scales.AddRange(UserExitPricingRecord.ScaleData.Split(','));

            string matchValue = string.Empty;

            // iterate through the list of scales and see if any match
            foreach (string scale in scales)
            {
                // Entries that do not split into exactly two parts on ':' are skipped; parts that
                // are not numbers make decimal.Parse throw. The first matching entry wins, so an
                // open entry such as "10:7" placed before "20-30:5" also catches quantity 25.
                string[] values = scale.Split(':');
                if (values.Length == 2)
                {
                    if (values[0].Contains("-"))
                    {
                        // From-to ranges include both ends: "5-9" matches both 5 and 9.
                        string[] fromto = values[0].Split('-');
                        decimal from = decimal.Parse(fromto[0]);
                        decimal to = decimal.Parse(fromto[1]);
                        if (quantity >= from && quantity <= to)
                        {
                            matchValue = values[1];
                            break;
                        }
                    }
                    else
                    {
                        decimal from = decimal.Parse(values[0]);
                        if (quantity >= from)
                        {
                            matchValue = values[1];
                            break;
                        }
                    }
                }
            }

            // An empty string when nothing matches, which SetScaleValues treats as no scale.
            return matchValue;
        }

        public override string ToString()
        {
            return CalcType + ":" + RecordId;
        }
    }
}
