/*
 * Computes a percentage of the result's base amount as its calculated amount, using the item's
 * unit and total quantity. Scale activation runs before the amount is computed, min/max checks run
 * after it, and assortment allocation runs last when the result is tied to an assortment.
 */
namespace PricingApi
{
    public class CalcTypePercent : CalcType
    {
        public override void Calculate(PricingItem pricingItem, PricingItemResult pricingItemResult)
        {
            pricingItemResult.CalcUom = pricingItem.Uom;
            pricingItemResult.CalcQuantity = pricingItem.TotalQuantity;

            if (pricingItemResult.PricingRecord.ScalesActive)
            {
                ScaleActivation(pricingItem, pricingItemResult);
            }

            // The base is multiplied before dividing; e.g. base 200 at 5 percent gives 200 * 5 /
            // 100 = 10.
            pricingItemResult.CalcAmount = pricingItemResult.BaseCalcAmount * pricingItemResult.PricingRecord.Percentage / 100;

            // A zero MinValue or MaxValue skips that check.
            if (pricingItemResult.PricingRecord.MinValue != 0)
            {
                MinValueCheck(pricingItem, pricingItemResult);
            }

            if (pricingItemResult.PricingRecord.MaxValue != 0)
            {
                MaxValueCheck(pricingItem, pricingItemResult);
            }

            if (pricingItemResult.Assortment != null)
            {
                AssortmentType assortmentType = AssortmentTypeFactory.GetInstance(pricingItemResult.PricingRecord);
                assortmentType.AssortmentAllocation(pricingItem, pricingItemResult);
            }

        }
    }
}
