/*
 * Records an item's assortment pricing record in the document's shared assortments instead of
 * pricing it directly. The assortment is found or created by the record's GroupRef, and its item
 * entry by product key and record unit. The assortment type from AssortmentTypeFactory then
 * activates the result when there is a quantity. The result is never a price element, and
 * base.AfterCalculateStepUsage is not called.
 */
using System;

namespace PricingApi
{
    public class StepUsageAssortment : StepUsage
    {
        protected override void AfterCalculateStepUsage(PricingProcessStep pricingProcessStep, PricingItem pricingItem, PricingItemResult pricingItemResult) {

            pricingItemResult.PriceElement = false;
            Assortment assortment;
            // A new assortment starts inactive and takes its settings from this record's user
            // exit. Because it is stored on the document, later items with the same GroupRef reuse
            // it.
            if (!pricingItem.PricingDoc.Assortments.TryGetValue(pricingItemResult.PricingRecord.GroupRef, out assortment)) {
                assortment = new Assortment();
                assortment.AssortmentId = pricingItemResult.PricingRecord.GroupRef;
                assortment.IsActive = false;
                assortment.AssortmentType = pricingItemResult.PricingRecord.UserExitPricingRecord.AssortmentType;
                assortment.MinItems = pricingItemResult.PricingRecord.UserExitPricingRecord.AssortmentMinItems;
                assortment.MaxItems = pricingItemResult.PricingRecord.UserExitPricingRecord.AssortmentMaxItems;
                assortment.UsableLimit = pricingItemResult.PricingRecord.UserExitPricingRecord.AssortmentUsableLimit;
                assortment.MinQuantity = pricingItemResult.PricingRecord.UserExitPricingRecord.AssortmentMinQuantity;
                assortment.MaxQuantity = pricingItemResult.PricingRecord.UserExitPricingRecord.AssortmentMaxQuantity;
                pricingItem.PricingDoc.Assortments.Add(pricingItemResult.PricingRecord.GroupRef, assortment);
            }
            else if (String.IsNullOrEmpty(assortment.AssortmentType)) {
                assortment.AssortmentType = pricingItemResult.PricingRecord.UserExitPricingRecord.AssortmentType;
                assortment.MinItems = pricingItemResult.PricingRecord.UserExitPricingRecord.AssortmentMinItems;
                assortment.MaxItems = pricingItemResult.PricingRecord.UserExitPricingRecord.AssortmentMaxItems;
                assortment.UsableLimit = pricingItemResult.PricingRecord.UserExitPricingRecord.AssortmentUsableLimit;
                assortment.MinQuantity = pricingItemResult.PricingRecord.UserExitPricingRecord.AssortmentMinQuantity;
                assortment.MaxQuantity = pricingItemResult.PricingRecord.UserExitPricingRecord.AssortmentMaxQuantity;
            }
            AssortmentType assortmentType = AssortmentTypeFactory.GetInstance(assortment.AssortmentType);
            // The lookup uses RecordUom, the same unit a new item is stored with.
            AssortmentItem assortmentItem = assortmentType.GetAssortmentItem(assortment, pricingItemResult.PricingRecord.ProductKeyId, pricingItemResult.PricingRecord.RecordUom.Uom);
            if (assortmentItem == null) {
                // A new item stores the product key, record unit and ratio, and is appended to the
                // assortment's items.
                assortmentItem = new AssortmentItem();
                assortmentItem.Assortment = assortment;
                assortmentItem.ProductKeyId = pricingItemResult.PricingRecord.ProductKeyId;
                assortmentItem.Uom = pricingItemResult.PricingRecord.RecordUom.Uom;
                assortmentItem.Ratio = pricingItemResult.PricingRecord.UserExitPricingRecord.AssortmentRatio;
                assortment.AssortmentItems.Add(assortmentItem);
            }
            // A zero CalcQuantity still registers the item but does not activate the result.
            if (pricingItemResult.CalcQuantity != 0) {
                assortmentType.ActivatePricingItemResult(assortmentItem, pricingItemResult);
            }
        }
    }
}
