/*
 * Extracts the percentage already contained in a gross base amount instead of adding one on top.
 * Otherwise it follows the same scale, min/max and assortment steps as the plain percent type.
 */
namespace PricingApi
{
    public class CalcTypePercentInclusive : CalcType
    {
        public override void Calculate(PricingItem pricingItem, PricingItemResult pricingItemResult)
        {
            pricingItemResult.CalcUom = pricingItem.Uom;
            pricingItemResult.CalcQuantity = pricingItem.TotalQuantity;


            if (pricingItemResult.PricingRecord.ScalesActive)
                ScaleActivation(pricingItem, pricingItemResult);

            // Subtracts the net part from the gross base; e.g. base 119 at 19 percent gives 119 -
            // 119 / 119 * 100 = 19.
            pricingItemResult.CalcAmount = pricingItemResult.BaseCalcAmount - (pricingItemResult.BaseCalcAmount / (100 + pricingItemResult.PricingRecord.Percentage)   )*100 ;

            if (pricingItemResult.PricingRecord.MinValue != 0)
                MinValueCheck(pricingItem, pricingItemResult);

            if (pricingItemResult.PricingRecord.MaxValue != 0)
                MaxValueCheck(pricingItem, pricingItemResult);


            if (pricingItemResult.Assortment != null)
            {
                AssortmentType assortmentType = AssortmentTypeFactory.GetInstance(pricingItemResult.PricingRecord);
                assortmentType.AssortmentAllocation(pricingItem, pricingItemResult);
            }

        }
    }
}
