/*
 * Allocates pricing results against the remaining balance of an assortment group.
 * AssortmentAllocation routes a result to the item-level or group-level AllocatePricingItemResult;
 * the subclass override applies its guard, the base method records the result, lets the subclass
 * derive AssortmentQuantity and scales amount and free goods by Balance, and the subclass then
 * updates Consumed and appends an audit line. The factory keeps one shared instance per type name,
 * and the strategies hold no per-call state.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PricingApi
{
    public abstract class AssortmentType
    {
        public const string NORMAL = "NORMAL";

        public const string FIXED = "FIXED";

        /// <summary>
        /// Linear search returning the first item whose ProductKeyId and Uom match; Uom uses
        /// ordinal, case-sensitive string equality, and an item with a null Uom throws when
        /// reached. Returns null through the out parameter when nothing matches.
        /// </summary>
        public virtual bool TryGetAssortmentItem(Assortment assortment, int productKeyId, string uom, out AssortmentItem assortmentItem)
        {
            assortmentItem = null;
            foreach (AssortmentItem item in assortment.AssortmentItems)
            {
                if (item.ProductKeyId == productKeyId && item.Uom.Equals(uom))
                {
                    assortmentItem = item;
                    return true;
                }
            }
            return false;
        }

        public virtual AssortmentItem GetAssortmentItem(Assortment assortment, int productKeyId, string uom)
        {
            AssortmentItem result = null;
            this.TryGetAssortmentItem(assortment, productKeyId, uom, out result);
            return result;
        }

        /// <summary>
        /// Rebuilds the group's Consumed from its items: zero-ratio items add their Consumed
        /// directly, the rest divide by Ratio and only the largest is kept. The running total is
        /// shared, so order matters: a zero-ratio item with 5 then a 0.050-ratio item with 500
        /// gives 10000, the reverse order 10005.
        /// </summary>
        public virtual void UpdateAssortmentConsumed(Assortment assortment)
        {
            decimal result = 0.0m;
            foreach (AssortmentItem assortmentItem in assortment.AssortmentItems)
            {
                decimal newConsumed = 0.0m;
                if (assortmentItem.Ratio == 0.0m)
                {
                    result += assortmentItem.Consumed;
                }
                else
                {
                    // Assortment Item Consumed
                    // New Assortment Item Consumed --> 500 / 0.050 = 10,000

                    newConsumed = assortmentItem.Consumed / assortmentItem.Ratio;

                    if (result < newConsumed)
                    {
                        result = newConsumed;
                    }
                }
            }
            assortment.Consumed = result;
        }

        /// <summary>
        /// Adds the pricing item, result and product to the activated lists only when not already
        /// present, but adds CalcQuantity to Actual on every call, so activating the same result
        /// twice counts its quantity twice.
        /// </summary>
        public virtual void ActivatePricingItemResult(AssortmentItem assortmentItem, PricingItemResult pricingItemResult)
        {
            if (!assortmentItem.ActivatedPricingItems.Contains(pricingItemResult.PricingItem))
            {
                assortmentItem.ActivatedPricingItems.Add(pricingItemResult.PricingItem);
            }
            if (!assortmentItem.ActivatedPricingItemResults.Contains(pricingItemResult))
            {
                assortmentItem.ActivatedPricingItemResults.Add(pricingItemResult);
            }
            if (!assortmentItem.ActivatedProducts.Contains(pricingItemResult.PricingItem.Product))
            {
                assortmentItem.ActivatedProducts.Add(pricingItemResult.PricingItem.Product);
            }
            assortmentItem.Actual += pricingItemResult.CalcQuantity;
        }

        /// <summary>
        /// Item-level allocation takes precedence; with neither AssortmentItem nor Assortment set
        /// on the result, nothing happens.
        /// </summary>
        public void AssortmentAllocation(PricingItem pricingItem, PricingItemResult pricingItemResult)
        {
            if (pricingItemResult.AssortmentItem != null)
            {
                AllocatePricingItemResult(pricingItemResult.AssortmentItem, pricingItemResult);
            }
            else if (pricingItemResult.Assortment != null)
            {
                AllocatePricingItemResult(pricingItemResult.Assortment, pricingItemResult);
            }
        }

        /// <summary>
        /// Left empty so each subclass sets AssortmentQuantity in its own units; without an
        /// override the result keeps the AssortmentQuantity it already had.
        /// </summary>
        protected virtual void DetermineAssortmentQuantity(PricingItemResult pricingItemResult)
        {
        }

        /// <summary>
        /// AssortmentFactor is 1 when AssortmentQuantity fits within Balance, otherwise Balance
        /// divided by the quantity; AssortmentConsumed is the smaller of the two. Example: quantity
        /// 20, Balance 5 gives factor 0.25, consumed 5, and an amount of 100 becomes 25 while
        /// AssortmentAmount keeps 100. A zero quantity with a negative Balance throws
        /// DivideByZeroException.
        /// </summary>
        protected virtual void AllocatedAssortmentQuantity(Assortment assortment, PricingItemResult pricingItemResult)
        {
            bool isActivated = false;
            // A result only counts when some activated pricing item of the group has the same
            // ProductRef; free-good results skip this requirement.
            foreach (PricingItem pricingItem in assortment.ActivatedPricingItems)
            {
                if (pricingItem.Product.ProductRef == pricingItemResult.PricingItem.Product.ProductRef)
                {
                    isActivated = true;
                    break;
                }
            }
            if (!isActivated && !pricingItemResult.PricingRecord.CalcType.Equals("FREE"))
            {
                // A non-free result for an unactivated product gets a zero amount and leaves
                // factor and consumed untouched.
                pricingItemResult.AssortmentAmount = 0.0m;
                pricingItemResult.CalcAmount = 0.0m;
            }
            else
            {
                if (pricingItemResult.AssortmentQuantity <= assortment.Balance)
                {
                    pricingItemResult.AssortmentFactor = 1;
                    pricingItemResult.AssortmentConsumed = pricingItemResult.AssortmentQuantity;
                }
                else
                {
                    pricingItemResult.AssortmentFactor = assortment.Balance / pricingItemResult.AssortmentQuantity;
                    pricingItemResult.AssortmentConsumed = assortment.Balance;
                }

                // AssortmentAmount must capture the unscaled amount before CalcAmount is
                // overwritten on the next line.
                pricingItemResult.AssortmentAmount = pricingItemResult.CalcAmount;
                pricingItemResult.CalcAmount = pricingItemResult.AssortmentAmount * pricingItemResult.AssortmentFactor;

                if (pricingItemResult.PricingRecord.CalcType.Equals("FREE"))
                {
                    decimal qtyFreeWeight = pricingItemResult.FreeGoodQuantity * pricingItemResult.AssortmentFactor;

                    decimal qtyFloor = decimal.Floor(pricingItemResult.FreeGoodQuantity * pricingItemResult.AssortmentFactor);

                    // Rounds the scaled free quantity up only when its fraction exceeds 0.999999,
                    // otherwise down: 3 at factor 0.3333333 gives 0.9999999 and becomes 1, while 3
                    // at factor 0.5 gives 1.5 and becomes 1.
                    if (qtyFreeWeight - qtyFloor > 0.999999m)
                    {
                        pricingItemResult.FreeGoodQuantity = decimal.Ceiling(qtyFreeWeight);
                    }
                    else
                    {
                        pricingItemResult.FreeGoodQuantity = decimal.Floor(pricingItemResult.FreeGoodQuantity * pricingItemResult.AssortmentFactor); 
                    }
                    // CalcQuantity is scaled by the same factor only for free goods; other calc
                    // types keep their unscaled quantity.
                    pricingItemResult.CalcQuantity = pricingItemResult.CalcQuantity * pricingItemResult.AssortmentFactor;
                }
            }
        }

        protected virtual void AfterAllocatePricingItemResult(Assortment assortment, PricingItemResult pricingItemResult)
        {
            assortment.AuditInfo.Add("Item=" + pricingItemResult.PricingItem.ItemNumber + ",Product=" + pricingItemResult.PricingItem.Product.ProductRef + ",Step=" + pricingItemResult.StepNo + ",StepRef=" + pricingItemResult.StepType.StepTypeRef + ",Sequence=" + pricingItemResult.Sequence + ",Consumed=" + pricingItemResult.AssortmentConsumed);
        }

        /// <summary>
        /// Converts the result's consumption into item units via Ratio, adds it to the item,
        /// rebuilds the group's Consumed from all items, and logs the consumed quantity as
        /// AssortmentQuantity times AssortmentFactor.
        /// </summary>
        protected virtual void AfterAllocatePricingItemResult(AssortmentItem assortmentItem, PricingItemResult pricingItemResult)
        {
            assortmentItem.Consumed += pricingItemResult.AssortmentConsumed * assortmentItem.Ratio;

            this.UpdateAssortmentConsumed(assortmentItem.Assortment);

            assortmentItem.AuditInfo.Add("Item=" + pricingItemResult.PricingItem.ItemNumber + ",Product=" + pricingItemResult.PricingItem.Product.ProductRef + ",Step=" + pricingItemResult.StepNo + ",StepRef=" + pricingItemResult.StepType.StepTypeRef + ",Sequence=" + pricingItemResult.Sequence + ",Consumed=" + pricingItemResult.AssortmentQuantity * pricingItemResult.AssortmentFactor);
        }

        /// <summary>
        /// DetermineAssortmentQuantity must run first, because AllocatedAssortmentQuantity reads
        /// the AssortmentQuantity it sets.
        /// </summary>
        public virtual void AllocatePricingItemResult(Assortment assortment, PricingItemResult pricingItemResult)
        {
            assortment.PricingItemResults.Add(pricingItemResult);
            DetermineAssortmentQuantity(pricingItemResult);
            AllocatedAssortmentQuantity(assortment, pricingItemResult);
        }

        /// <summary>
        /// Appends the pricing item and result to the item's allocated lists even if already
        /// listed, keeps the product unique, and copies Ratio into AssortmentLinkRatio. Scaling
        /// then uses the whole group's Balance, not the item's; assortmentItem.Assortment must be
        /// set or this throws NullReferenceException.
        /// </summary>
        public virtual void AllocatePricingItemResult(AssortmentItem assortmentItem, PricingItemResult pricingItemResult)
        {
            assortmentItem.Assortment.PricingItemResults.Add(pricingItemResult);
            assortmentItem.AllocatedPricingItems.Add(pricingItemResult.PricingItem);
            assortmentItem.AllocatedPricingItemResults.Add(pricingItemResult);
            if (!assortmentItem.AllocatedProducts.Contains(pricingItemResult.PricingItem.Product))
            {
                assortmentItem.AllocatedProducts.Add(pricingItemResult.PricingItem.Product);
            }
            pricingItemResult.AssortmentLinkRatio = assortmentItem.Ratio;
            DetermineAssortmentQuantity(pricingItemResult);
            AllocatedAssortmentQuantity(assortmentItem.Assortment, pricingItemResult);
        }
    }

    public class AssortmentTypeFixed : AssortmentType
    {
        protected override void DetermineAssortmentQuantity(PricingItemResult pricingItemResult)
        {
            // AMNT counts its calculated quantity, PERC counts the whole result as one unit, FREE
            // counts the free goods; any other calc type leaves AssortmentQuantity unchanged.
            switch (pricingItemResult.PricingRecord.CalcType)
            {
                case "AMNT":
                    pricingItemResult.AssortmentQuantity = pricingItemResult.CalcQuantity;
                    break;
                case "PERC":
                    pricingItemResult.AssortmentQuantity = 1;
                    break;
                case "FREE":
                    pricingItemResult.AssortmentQuantity = pricingItemResult.FreeGoodQuantity;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// At group level this strategy scales and audits the result but leaves group and item
        /// Consumed unchanged.
        /// </summary>
        public override void AllocatePricingItemResult(Assortment assortment, PricingItemResult pricingItemResult)
        {
            base.AllocatePricingItemResult(assortment, pricingItemResult);
            this.AfterAllocatePricingItemResult(assortment, pricingItemResult);
        }

        public override void AllocatePricingItemResult(AssortmentItem assortmentItem, PricingItemResult pricingItemResult)
        {
            // An item whose own Usable is already used up receives nothing: the result is not
            // recorded, scaled or audited and keeps its full amount.
            if (assortmentItem.Balance <= 0)
            {
                return;
            }
            base.AllocatePricingItemResult(assortmentItem, pricingItemResult);
            this.UpdateAssortmentConsumed(assortmentItem.Assortment);
            this.AfterAllocatePricingItemResult(assortmentItem, pricingItemResult);
        }
    }

    public class AssortmentTypeNormal : AssortmentType
    {
        protected override void DetermineAssortmentQuantity(PricingItemResult pricingItemResult)
        {
            decimal ratio = pricingItemResult.PricingRecord.UserExitPricingRecord.AssortmentRatio;

            // A zero ratio leaves AssortmentQuantity unchanged, which also keeps the divisions
            // below from dividing by zero.
            if (ratio == 0)
            {
                return;
            }

            switch (pricingItemResult.PricingRecord.CalcType)
            {
                case "AMNT":
                    // Whole units only: CalcQuantity 25 with ratio 10 gives floor(2.5) = 2.
                    pricingItemResult.AssortmentQuantity = decimal.Floor(pricingItemResult.CalcQuantity / ratio);
                    break;
                case "PERC":
                    pricingItemResult.AssortmentQuantity = decimal.Floor(pricingItemResult.CalcQuantity / ratio);
                    break;
                case "FREE":
                    break;
                default:
                    break;
            }
        }

        public override void AllocatePricingItemResult(Assortment assortment, PricingItemResult pricingItemResult)
        {
            decimal ratio = pricingItemResult.PricingRecord.UserExitPricingRecord.AssortmentRatio;

            // Without a ratio the result is neither recorded on the group nor scaled.
            if (ratio == 0)
            {
                return;
            }

            base.AllocatePricingItemResult(assortment, pricingItemResult);
            // Group-level consumption is spread to every member item in its own units, e.g. 2
            // consumed with an item Ratio of 0.5 adds 1 to that item, before the group total is
            // rebuilt from the items.
            foreach (AssortmentItem assortmentItem in assortment.AssortmentItems)
            {
                assortmentItem.Consumed += pricingItemResult.AssortmentConsumed * assortmentItem.Ratio;
            }
            this.UpdateAssortmentConsumed(assortment);
            this.AfterAllocatePricingItemResult(assortment, pricingItemResult);
        }

        public override void AllocatePricingItemResult(AssortmentItem assortmentItem, PricingItemResult pricingItemResult)
        {
            if (assortmentItem.Balance <= 0)
            {
                return;
            }
            base.AllocatePricingItemResult(assortmentItem, pricingItemResult);
            this.UpdateAssortmentConsumed(assortmentItem.Assortment);
            this.AfterAllocatePricingItemResult(assortmentItem, pricingItemResult);
        }
    }

    public static class AssortmentTypeFactory
    {
        private static Dictionary<string, AssortmentType> assortmentTypeCache = new Dictionary<string, AssortmentType>();


        /// <summary>
        /// Unknown names return null and are not cached, so the switch runs again on each such
        /// lookup; a null name makes the dictionary lookup throw ArgumentNullException.
        /// </summary>
        public static AssortmentType GetInstance(string assortmentTypeName)
        {
            AssortmentType result;
            if (!assortmentTypeCache.TryGetValue(assortmentTypeName, out result))
            {
                switch (assortmentTypeName)
                {
                    case "NORMAL":
                        result = new AssortmentTypeNormal();
                        assortmentTypeCache.Add(assortmentTypeName, result);
                        break;
                    case "FIXED":
                        result = new AssortmentTypeFixed();
                        assortmentTypeCache.Add(assortmentTypeName, result);
                        break;
                    default:
                        break;
                }
            }

            return result;
        }

        public static AssortmentType GetInstance(PricingRecord pricingRecord)
        {
            string assortmentTypeName = pricingRecord.UserExitPricingRecord.AssortmentType;
            if (string.IsNullOrEmpty(assortmentTypeName))
            {
                assortmentTypeName = AssortmentType.NORMAL;
            }
            return GetInstance(assortmentTypeName);
        }
    }
}
