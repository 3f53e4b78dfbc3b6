/*
 * Computes a pricing result's quantity, amount and free goods for each calculation type code.
 * CalcTypeFactory hands out one cached calculator per code; a Calculate method fills CalcQuantity
 * and CalcUom, may run ScaleActivation to set the record's scale values, derives CalcAmount,
 * clamps it with MinValueCheck and MaxValueCheck, and finally passes results that belong to an
 * assortment to the assortment allocation strategy, which can scale the amount again. Min and max
 * checks also record upsell entries on the pricing item unless the document disables them.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace PricingApi
{
    public abstract class CalcType
    {
        /// <summary>
        /// Codes stored in PricingRecord.CalcType; the factory also recognises MINA, MAXA, MINP and
        /// MAXP, and returns null for EXCL and MULT, which have no case there.
        /// </summary>
        public const string CALC_TYPE_ASSORTMENT      = "ATOT";
        public const string CALC_TYPE_SUBTOTAL        = "STOT";
        public const string CALC_TYPE_AMOUNT          = "AMNT";
        public const string CALC_TYPE_PERCENT         = "PERC";
        public const string CALC_TYPE_PERCENT_INCLUSIVE = "PINC";
        public const string CALC_TYPE_FORMULA         = "FORM";
        public const string CALC_TYPE_FREE_GOOD       = "FREE";
        public const string CALC_TYPE_EXCLUSION       = "EXCL";
        public const string CALC_TYPE_MULTIPLE        = "MULT";

        public abstract void Calculate(PricingItem pricingItem, PricingItemResult pricingItemResult);

        /// <summary>
        /// Chooses the base value the record's scales are matched against and hands it to
        /// SetScaleValues: CALCQTY uses the result's quantity, ACTUAL and USABLE take the
        /// assortment group named by GroupRef from the document, and any other setting passes 0.
        /// CalcUom is reset to the record's ValueUom on every call, even when scales are off.
        /// </summary>
        public void ScaleActivation(PricingItem pricingItem, PricingItemResult pricingItemResult)
        {
            pricingItemResult.CalcUom = pricingItemResult.PricingRecord.ValueUom;

            if (pricingItemResult.PricingRecord.ScalesActive)
            {
                decimal scaleBase = 0.0m;

                switch (pricingItemResult.PricingRecord.UserExitPricingRecord.ScaleBase)
                {
                    case "CALCQTY":
                        scaleBase = pricingItemResult.CalcQuantity;
                        break;
                    case "ACTUAL":
                        Assortment assortment;
                        if (pricingItem.PricingDoc.Assortments.TryGetValue(pricingItemResult.PricingRecord.GroupRef, out assortment))
                        {
                            scaleBase = assortment.Actual;
                        }
                        else
                        {
                            // An unknown group adds an error and returns before SetScaleValues, so
                            // no scale values are set for this result.
                            pricingItem.Messages.Add(this.Message_InvalidAssortmentGroupRef(pricingItem, pricingItemResult));
                            return;
                        }
                        break;
                    case "USABLE":
                        Assortment assortment2;
                        if (pricingItem.PricingDoc.Assortments.TryGetValue(pricingItemResult.PricingRecord.GroupRef, out assortment2))
                        {
                            scaleBase = assortment2.Usable;
                        }
                        else
                        {
                            pricingItem.Messages.Add(this.Message_InvalidAssortmentGroupRef(pricingItem, pricingItemResult));
                            return;
                        }
                        break;
                    default:
                        break;
                }

                // A false return adds the could-not-match error; calculation still continues.
                if (!pricingItemResult.PricingRecord.SetScaleValues(scaleBase))
                {
                    pricingItem.Messages.Add(Message_CouldNotDetermineScaleValue(pricingItem, pricingItemResult));
                }
            }
        }

        public void MinValueCheck(PricingItem pricingItem, PricingItemResult pricingItemResult)
        {
            if (pricingItem.PricingDoc.SkipMinValueCheck)
            {
                return;
            }

            // Applies only when the amount falls below a positive MinValue or exceeds a negative
            // one. The amount is then set to MinValue and an upsell entry is recorded.
            if ( ((pricingItemResult.PricingRecord.MinValue > 0) && (pricingItemResult.CalcAmount < pricingItemResult.PricingRecord.MinValue)) || 
                    ((pricingItemResult.PricingRecord.MinValue < 0) && (pricingItemResult.CalcAmount > pricingItemResult.PricingRecord.MinValue)) )
            {
                // AdjustmentAmount records how far the amount was moved to the minimum: MinValue
                // 10 with amount 7 gives 3 and amount 10; MinValue -5 with amount -2 gives -3 and
                // amount -5.
                pricingItemResult.AdjustmentAmount = pricingItemResult.PricingRecord.MinValue - pricingItemResult.CalcAmount;
                pricingItemResult.CalcAmount = pricingItemResult.PricingRecord.MinValue;
                // Upsell entries are added only when the amount was actually adjusted and the
                // document allows them.
                if (!pricingItem.PricingDoc.SkipMinValueUpsell)
                {
                    Upsell upsellPricingRecord = new UpsellMinValue(pricingItem, pricingItemResult);
                    pricingItem.UpsellPricingRecords.Add(upsellPricingRecord);
                }
            }
        }

        /// <summary>
        /// Mirror of MinValueCheck: a positive MaxValue caps amounts above it, a negative one caps
        /// amounts below it.
        /// </summary>
        public void MaxValueCheck(PricingItem pricingItem, PricingItemResult pricingItemResult)
        {
            if (pricingItem.PricingDoc.SkipMaxValueCheck)
            {
                return;
            }

            if (((pricingItemResult.PricingRecord.MaxValue > 0) && (pricingItemResult.CalcAmount > pricingItemResult.PricingRecord.MaxValue)) ||
                    ((pricingItemResult.PricingRecord.MaxValue < 0) && (pricingItemResult.CalcAmount < pricingItemResult.PricingRecord.MaxValue)))
            {
                // The sign is reversed from MinValueCheck: MaxValue 50 with amount 60 gives
                // adjustment 10 and amount 50; MaxValue -20 with amount -30 gives -10 and amount
                // -20.
                pricingItemResult.AdjustmentAmount = pricingItemResult.CalcAmount - pricingItemResult.PricingRecord.MaxValue;
                pricingItemResult.CalcAmount = pricingItemResult.PricingRecord.MaxValue;

                if (!pricingItem.PricingDoc.SkipMaxValueUpsell)
                {
                    Upsell upsellPricingRecord = new UpsellMaxValue(pricingItem, pricingItemResult);
                    pricingItem.UpsellPricingRecords.Add(upsellPricingRecord);
                }
            }
        }

        /// <summary>
        /// Step and sequence are zero-padded to three digits, so step 5, sequence 12 reads 005/012.
        /// </summary>
        public Message Message_CouldNotDetermineScaleValue(PricingItem pricingItem, PricingItemResult pricingItemResult)
        {
            return Message.GetInstance("E", 
                                       "Scale", 
                                       1, 
                                       "Step/Sequence &1: Could not match Quantity &2 to scale &3", 
                                       pricingItemResult.StepNo.ToString().PadLeft(3, '0') + "/" + pricingItemResult.Sequence.ToString().PadLeft(3, '0'),
                                       pricingItemResult.CalcQuantity.ToString(),
                                       pricingItemResult.PricingRecord.UserExitPricingRecord.ScaleData);
       }

        public Message Message_InvalidAssortmentGroupRef(PricingItem pricingItem, PricingItemResult pricingItemResult)
        {
            return Message.GetInstance("E",
                                       "Scale",
                                       1,
                                       "Step/Sequence &1: Invalid Assortment &2",
                                       pricingItemResult.StepNo.ToString().PadLeft(3, '0') + "/" + pricingItemResult.Sequence.ToString().PadLeft(3, '0'),
                                       pricingItemResult.PricingRecord.GroupRef);
        }
    }

    public class CalcTypeAmount : CalcType
    {
        /// <summary>
        /// Converts the item's total quantity into the record's value unit when the units differ,
        /// derives the amount, clamps it, then allocates it to an assortment.
        /// </summary>
        public override void Calculate(PricingItem pricingItem, PricingItemResult pricingItemResult)
        {
            // Units are compared with ordinal string equality, so a difference in case alone
            // triggers a conversion.
            if (pricingItemResult.PricingRecord.ValueUom == pricingItem.Uom)
            {
                pricingItemResult.CalcQuantity = pricingItem.TotalQuantity;
            }
            else
            {
                pricingItemResult.CalcQuantity = ProductConversion.Convert(pricingItem.Product, pricingItem.Uom, pricingItem.TotalQuantity, pricingItemResult.PricingRecord.ValueUom);
            }

            pricingItemResult.CalcUom = pricingItemResult.PricingRecord.ValueUom;

            if (pricingItemResult.PricingRecord.ScalesActive)
            {
                ScaleActivation(pricingItem, pricingItemResult);
            }

            // ValuePerQuantity 0 makes Value a flat amount independent of quantity; 1 makes it a
            // price per unit; any other value is a price per that many units, e.g. quantity 30 at
            // Value 12 per 10 gives 36.
            if (pricingItemResult.PricingRecord.ValuePerQuantity == 0.0m)
            {
                pricingItemResult.CalcAmount = pricingItemResult.PricingRecord.Value;
            }
            else if (pricingItemResult.PricingRecord.ValuePerQuantity == 1.0m)
            {
                pricingItemResult.CalcAmount = pricingItemResult.CalcQuantity * pricingItemResult.PricingRecord.Value;
            }
            else
            {
                pricingItemResult.CalcAmount = pricingItemResult.CalcQuantity * (pricingItemResult.PricingRecord.Value / pricingItemResult.PricingRecord.ValuePerQuantity);
            }
            // Minimum runs before maximum, so if a record's bounds overlap, the maximum check has
            // the last word, including AdjustmentAmount.
            if (pricingItemResult.PricingRecord.MinValue != 0.0m)
            {
                MinValueCheck(pricingItem, pricingItemResult);
            }
            if (pricingItemResult.PricingRecord.MaxValue != 0.0m)
            {
                MaxValueCheck(pricingItem, pricingItemResult);
            }
            // Allocation runs after the bounds so it scales the already clamped amount; it is
            // triggered only when Assortment is set, even though item-level allocation is
            // preferred once it runs.
            if (pricingItemResult.Assortment != null)
            {
                AssortmentType assortmentType = AssortmentTypeFactory.GetInstance(pricingItemResult.PricingRecord);
                assortmentType.AssortmentAllocation(pricingItem, pricingItemResult);
            }
        }
    }

    /// <summary>
    /// Free goods are granted per block of purchased quantity; the free quantity is priced as a
    /// negative amount for inclusive records and zero for exclusive ones.
    /// </summary>
    public class CalcTypeFreeGood : CalcType
    {
        public const string FREE_GOOD_TYPE_INCLUSIVE = "INCL";
        public const string FREE_GOOD_TYPE_EXCLUSIVE = "EXCL";

        public const string FREE_GOOD_CALC_TYPE_NORMAL   = "NORM";
        public const string FREE_GOOD_CALC_TYPE_MULTIPLE = "MULT";
        public const string FREE_GOOD_CALC_TYPE_PRORATA  = "PROR";
        public const string FREE_GOOD_CALC_TYPE_ONCE     = "ONCE";

        public override void Calculate(PricingItem pricingItem, PricingItemResult pricingItemResult)
        {
            // Free goods count in the item's own unit with no conversion; when scales are active
            // ScaleActivation replaces CalcUom with the record's ValueUom.
            pricingItemResult.CalcUom = pricingItem.Uom;
            pricingItemResult.CalcQuantity = pricingItem.TotalQuantity;

            if (pricingItemResult.PricingRecord.ScalesActive)
            {
                ScaleActivation(pricingItem, pricingItemResult);
            }

            // Get free goods based upon calculation type
            pricingItemResult.FreeGoodCalcQuantity = DetermineFreeGoodCalcQuantity(pricingItemResult);

            // Rounds blocks times free quantity per block up only when its fraction exceeds 0.96,
            // otherwise down: 3 blocks × 1.33 = 3.99 gives 4, while 2 × 1.4 = 2.8 gives 2.
            decimal total = decimal.Floor(pricingItemResult.FreeGoodCalcQuantity * pricingItemResult.PricingRecord.FreeGoodFreeQuantity);
            
            if (pricingItemResult.FreeGoodCalcQuantity * pricingItemResult.PricingRecord.FreeGoodFreeQuantity > total + 0.96m )
            {
                pricingItemResult.FreeGoodQuantity = decimal.Ceiling(pricingItemResult.FreeGoodCalcQuantity * pricingItemResult.PricingRecord.FreeGoodFreeQuantity);
            }
            else
            {
                pricingItemResult.FreeGoodQuantity = decimal.Floor(pricingItemResult.FreeGoodCalcQuantity * pricingItemResult.PricingRecord.FreeGoodFreeQuantity);
            }

            // A positive FreeGoodMaxFreeQuantity caps the grant and records the cap on the result;
            // zero means no cap.
            if (pricingItemResult.PricingRecord.FreeGoodMaxFreeQuantity > 0.0m && pricingItemResult.FreeGoodQuantity > pricingItemResult.PricingRecord.FreeGoodMaxFreeQuantity)
            {
                pricingItemResult.FreeGoodQuantity = pricingItemResult.PricingRecord.FreeGoodMaxFreeQuantity;
                pricingItemResult.FreeGoodMaxQuantity = pricingItemResult.PricingRecord.FreeGoodMaxFreeQuantity;
            }

            if (pricingItemResult.PricingRecord.FreeGoodType == "EXCL")
            {
                pricingItemResult.CalcAmount = 0.0m;
            }
            else
            {
                // Values the free goods at the average unit price of the input: InputAmount 120
                // over CalcQuantity 12 with 2 free gives -20. A zero CalcQuantity makes this
                // division throw DivideByZeroException.
                pricingItemResult.CalcAmount = -(pricingItemResult.FreeGoodQuantity * (pricingItemResult.InputAmount / pricingItemResult.CalcQuantity));
            }

            if (pricingItemResult.PricingRecord.MinValue != 0.0m)
            {
                MinValueCheck(pricingItem, pricingItemResult);
            }

            if (pricingItemResult.PricingRecord.MaxValue != 0.0m)
            {
                MaxValueCheck(pricingItem, pricingItemResult);
            }

            // Allocation may shrink FreeGoodQuantity, so it must run before the totals below are
            // added to the pricing item.
            if (pricingItemResult.Assortment != null)
            {
                AssortmentType assortmentType = AssortmentTypeFactory.GetInstance(pricingItemResult.PricingRecord);
                assortmentType.AssortmentAllocation(pricingItem, pricingItemResult);
            }

            pricingItemResult.MarketScopeCode = pricingItemResult.PricingRecord.MarketScopeCode;
            pricingItemResult.RecordRef = pricingItemResult.PricingRecord.RecordRef;

            // Inclusive free goods add to the item's inclusive total unless the base step number
            // is -1; exclusive ones add only when the base step number is 220.
            switch (pricingItemResult.PricingRecord.FreeGoodType)
            {
                case CalcTypeFreeGood.FREE_GOOD_TYPE_INCLUSIVE:

                    if (pricingItemResult.PricingProcessStep.BaseStepNo != -1)
                    {
                        pricingItem.InclFreeGoodQuantity += pricingItemResult.FreeGoodQuantity;
                    }
                    break;
                case CalcTypeFreeGood.FREE_GOOD_TYPE_EXCLUSIVE:
                    
                    if (pricingItemResult.PricingProcessStep.BaseStepNo == 220)
                    {
                        pricingItem.ExclFreeGoodQuantity += pricingItemResult.FreeGoodQuantity;
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Returns how many qualifying blocks the purchased quantity holds under the record's
        /// free-good calc type; a zero block size returns 0 before any division.
        /// </summary>
        public decimal DetermineFreeGoodCalcQuantity(PricingItemResult result)
        {
            if (result.PricingRecord.FreeGoodCalcQuantity == 0)
            {
                return 0;
            }

            switch (result.PricingRecord.FreeGoodCalcType)
            {
                case CalcTypeFreeGood.FREE_GOOD_CALC_TYPE_NORMAL:
                {
                    // NORM counts whole blocks: 25 with a block of 10 gives 2.
                    return decimal.Floor(result.CalcQuantity / result.PricingRecord.FreeGoodCalcQuantity);
                }
                case CalcTypeFreeGood.FREE_GOOD_CALC_TYPE_MULTIPLE:
                {
                    // MULT grants only for exact multiples: 30 with a block of 10 gives 3, while
                    // 25 gives 0.
                    if (decimal.Floor(result.CalcQuantity / result.PricingRecord.FreeGoodCalcQuantity) == (result.CalcQuantity / result.PricingRecord.FreeGoodCalcQuantity))
                    {
                        return decimal.Floor(result.CalcQuantity / result.PricingRecord.FreeGoodCalcQuantity);
                    }
                    else
                    {
                        return 0;
                    }
                }
                case CalcTypeFreeGood.FREE_GOOD_CALC_TYPE_PRORATA:
                {
                    // PROR rounds to the nearest block using Math.Round's default banker's
                    // rounding, so 2.5 blocks give 2 and 3.5 give 4.
                    return Math.Round((result.CalcQuantity / result.PricingRecord.FreeGoodCalcQuantity), 0);
                }
                case CalcTypeFreeGood.FREE_GOOD_CALC_TYPE_ONCE:
                {
                    // ONCE grants a single block regardless of CalcQuantity, including zero.
                    return 1;
                }
                default:
                {
                    return 0;
                }
            }
        }
    }

    /// <summary>
    /// Maps a record's CalcType code to a calculator, caching one instance per code; codes sharing
    /// a class, such as AMNT, MINA and MAXA, still get separate instances.
    /// </summary>
    public static class CalcTypeFactory
    {
        private static Dictionary<string, CalcType> calcTypeCache = new Dictionary<string, CalcType>();

        public static CalcType GetInstance(PricingRecord pricingRecord)
        {
            CalcType calcType = null;

            // Unknown codes return null without being cached, so the switch is repeated on each
            // lookup; a null code makes TryGetValue throw ArgumentNullException.
            if (!calcTypeCache.TryGetValue(pricingRecord.CalcType, out calcType))
            {
                switch (pricingRecord.CalcType)
                {
                    case "AMNT":
                        calcType = new CalcTypeAmount();
                        calcTypeCache.Add(pricingRecord.CalcType, calcType);
                        break;
                    case "PERC":
                        calcType = new CalcTypePercent();
                        calcTypeCache.Add(pricingRecord.CalcType, calcType);
                        break;
                    case "PINC":
                        calcType = new CalcTypePercentInclusive();
                        calcTypeCache.Add(pricingRecord.CalcType, calcType);
                        break;
                    case "FREE":
                        calcType = new CalcTypeFreeGood();
                        calcTypeCache.Add(pricingRecord.CalcType, calcType);
                        break;
                    case "MINA":
                        calcType = new CalcTypeAmount();
                        calcTypeCache.Add(pricingRecord.CalcType, calcType);
                        break;
                    case "MAXA":
                        calcType = new CalcTypeAmount();
                        calcTypeCache.Add(pricingRecord.CalcType, calcType);
                        break;
                    case "MINP":
                        calcType = new CalcTypePercent();
                        calcTypeCache.Add(pricingRecord.CalcType, calcType);
                        break;
                    case "MAXP":
                        calcType = new CalcTypePercent();
                        calcTypeCache.Add(pricingRecord.CalcType, calcType);
                        break;
                    case "ATOT":
                        calcType = new CalcTypeQuantity();
                        calcTypeCache.Add(pricingRecord.CalcType, calcType);
                        break;
                    case "STOT":
                        calcType = new CalcTypeSubTotal();
                        calcTypeCache.Add(pricingRecord.CalcType, calcType);
                        break;
                    case "FORM":
                        calcType = new CalcTypeFormula();
                        calcTypeCache.Add(pricingRecord.CalcType, calcType);
                        break;
                    default:
                        break;
                }
            }

            return calcType;
        }
    }
}
