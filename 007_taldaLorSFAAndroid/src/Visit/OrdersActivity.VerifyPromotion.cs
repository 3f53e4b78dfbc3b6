/*
 * Checks the promotion choices on the current order's product lines before the order goes ahead.
 * VerifyPromotion runs three checks in a fixed order and stops at the first one that fails. The
 * first check looks for lines with quantities whose custom promotion is still unselected. The
 * second looks for promotions of form "1" chosen on a product code that appears on more than one
 * line; it rebuilds the shared App.PromotionVerifys collection and, on failure, opens
 * OrderPromotionVerifyActivity. The third compares quantities with each promotion's own threshold
 * and clears selections that fall short rather than failing.
 */
using Android.Widget;
using System;
using System.Collections.Generic;
using System.Linq;
using ProductID = System.String;
using Quantity = System.String;

namespace taldaLor.SFA.Android.Src.Visit
{
    using System.Collections.ObjectModel;
    using App = Shared.Utility.App;
    using Shared.Model;
    using global::Android.App;
    using ListViewEventArgs = global::Android.Widget.AdapterView.ItemClickEventArgs;
    using Shared.Utility;
    using static System.String;
    using global::Android.Graphics;
    using global::Android.Views;
    using global::Android.Runtime;
    using global::Android.Content;
    using global::Android.Content.PM;
    using global::Android.Content.Res;
    using static global::Android.Widget.PopupMenu;

    public partial class OrdersActivity : Utility.SFABaseActivity, IOnMenuItemClickListener
    {
        /// <summary>
        /// Returns true only when all three checks pass; each failing branch has already shown a
        /// dialog or started an activity, so callers just stop.
        /// </summary>
        private bool VerifyPromotion()
        {
            if (!this.VerifyOrderLinePromotion())
                return false;

            // This check must run before the condition check, because the condition check may
            // clear PromotionSelectionID values that this one reads.
            if (!this.VerifyPromotionMultiProducts())
            {
                var intent = new Intent();
                intent.SetClass(this, typeof(OrderPromotionVerifyActivity));
                StartActivity(intent);
                return false;
            }

            if (!this.VerifyPromotionCondition())
                return false;

            return true;
        }

        /// <summary>
        /// Only lines with a CS or EA quantity entered are checked, and the method returns false at
        /// the first offending product, so at most one notice is shown.
        /// </summary>
        bool VerifyOrderLinePromotion()
        {
            var notEmptyProducts = ProductList.Where(t => !IsNullOrEmpty(t.CS) || !IsNullOrEmpty(t.EA)).ToList();
            foreach (var product in notEmptyProducts)
            {
                // A line fails when it has contained promotions, none is chosen yet, and at least
                // one of them is flagged IsCustomSelected; lines without custom flags pass even
                // with no selection.
                if (product.PRODUCT_PROMOTION_VIEW.ContainPromotions.Count != 0 &&
                    IsNullOrEmpty(product.PRODUCT_PROMOTION_VIEW.PromotionSelectionID))
                {
                    var requestCount = product.PRODUCT_PROMOTION_VIEW.ContainPromotions.Count(x => x.IsCustomSelected);
                    if (requestCount != 0)
                    {
                        // The notice text comes from a resource format string filled with the
                        // product's DESCRIPTION.
                        var info = String.Format(GetString(Resource.String.order_select_promotion_notice), product.DESCRIPTION);
                        var alert = new SFADialog(this);
                        alert.SetTitle(Resource.String.generic_appname);
                        alert.SetMessage(info);
                        alert.SetCancelable(false);
                        alert.SetNegativeButton(Resource.String.generic_done, (sender2, e2) =>
                        {
                        });
                        alert.Create().Show();

                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Returns false if any promotion needs confirmation, but it still scans every line so that
        /// App.PromotionVerifys holds every such promotion.
        /// </summary>
        bool VerifyPromotionMultiProducts()
        {
            var result = true;
            // The shared collection is replaced on every call, so entries from an earlier
            // verification never carry over.
            App.PromotionVerifys = new ObservableCollection<PromotionVerify>();
            foreach (var productView in ProductList)
            {
                // Only product codes entered on two or more lines are considered; a code that
                // appears once is skipped.
                var filteredProduct = ProductList.Where(t => t.CODE == productView.CODE).ToList();
                if (filteredProduct == null || filteredProduct.Count <= 1)
                    continue;

                // Each promotion is recorded once. For example, if two lines with CODE "A" both
                // select promotion P, the first line adds P and the second is skipped here.
                if (App.PromotionVerifys.Where(t => t.PROMOTION_ID == productView.PRODUCT_PROMOTION_VIEW.PromotionSelectionID).Count() > 0)
                    continue;

                PROMOTIONVIEW promotion = App.PromotionCurrentAllInfo?.FirstOrDefault(p => p.ID == productView.PRODUCT_PROMOTION_VIEW.PromotionSelectionID);
                // Only promotions with TYPEID "1", "2" or "3" and PROMOTION_FORM "1" are
                // collected; a missing promotion or any other type is ignored.
                if (promotion == null || (!promotion.TYPEID.Equals("1") && !promotion.TYPEID.Equals("2") && !promotion.TYPEID.Equals("3")))
                    continue;

                if (!promotion.PROMOTION_FORM.Equals("1"))
                    continue;

                result = false;

                var promotionVerify = new PromotionVerify();
                promotionVerify.PROMOTION_ID = promotion.ID;
                promotionVerify.PROMOTION_NAME = promotion.NAME;
                promotionVerify.PROMOTION_FORM = promotion.PROMOTION_FORM;
                promotionVerify.REPLYSTATE = promotion.REPLYSTATE;
                promotionVerify.REASON = productView.PRODUCT_PROMOTION_VIEW.Reason;

                promotionVerify.PRODUCTS = new List<PromotionProductVerify>();
                foreach (var promotionProduct in promotion.PROMOTION_PRODUCTS)
                {
                    PRODUCTVIEW product = null;
                    // APPLY picks which key links a promotion product to an order line: "2" brand,
                    // "4" flavor, "1" product code, "3" product group. Only the first matching
                    // line is used, and promotion products with no match, or an unknown APPLY
                    // value, add nothing.
                    switch (promotion.APPLY)
                    {
                        case "2":
                            product = ProductList.FirstOrDefault(p => p.BRAND_CODE == promotionProduct.BRAND_CODE);
                            break;
                        case "4":
                            product = ProductList.FirstOrDefault(p => p.Taste_ID == promotionProduct.FLAVOR_CODE);
                            break;
                        case "1":
                            product = ProductList.FirstOrDefault(p => p.CODE == promotionProduct.PRODUCT_CODE);
                            break;
                        case "3":
                            product = ProductList.FirstOrDefault(p => p.ProductGroupId == promotionProduct.PRODUCT_GROUP_CODE);
                            break;
                    }

                    if (product != null)
                    {
                        var productVerify = new PromotionProductVerify();
                        productVerify.APPLY = promotion.APPLY;
                        productVerify.PRODUCT_NAME = product.FORMATDESCRIPTION;
                        // Besides the matching key, CODE stores the same key for each kind, and
                        // SELECTED is true when the matched line's PRODUCT_ID is among the
                        // same-code lines found above.
                        switch (promotion.APPLY)
                        {
                            case "2":
                                productVerify.BRAND_CODE = promotionProduct.BRAND_CODE;
                                productVerify.CODE = productVerify.BRAND_CODE;
                                productVerify.SELECTED = filteredProduct.Where(t => t.PRODUCT_ID == product.PRODUCT_ID).Count() > 0;
                                break;
                            case "4":
                                productVerify.FLAVOR_CODE = promotionProduct.FLAVOR_CODE;
                                productVerify.CODE = productVerify.FLAVOR_CODE;
                                productVerify.SELECTED = filteredProduct.Where(t => t.PRODUCT_ID == product.PRODUCT_ID).Count() > 0;
                                break;
                            case "1":
                                productVerify.PRODUCT_CODE = promotionProduct.PRODUCT_CODE;
                                productVerify.CODE = promotionProduct.PRODUCT_CODE;
                                productVerify.SELECTED = filteredProduct.Where(t => t.PRODUCT_ID == product.PRODUCT_ID).Count() > 0;
                                break;
                            case "3":
                                productVerify.PRODUCT_GROUP_CODE = promotionProduct.PRODUCT_GROUP_CODE;
                                productVerify.CODE = promotionProduct.PRODUCT_GROUP_CODE;
                                productVerify.SELECTED = filteredProduct.Where(t => t.PRODUCT_ID == product.PRODUCT_ID).Count() > 0;
                                break;
                        }

                        promotionVerify.PRODUCTS.Add(productVerify);
                    }
                }
                App.PromotionVerifys.Add(promotionVerify);
                App.PromotionVerifys = App.PromotionVerifys;
            }
            return result;
        }

        /// <summary>
        /// Resets selections rather than rejecting the order, so VerifyPromotion continues after
        /// it.
        /// </summary>
        bool VerifyPromotionCondition()
        {
            var result = true;
            foreach (var productView in ProductList)
            {
                var promotion = App.PromotionCurrentAllInfo?.FirstOrDefault(p => p.ID == productView.PRODUCT_PROMOTION_VIEW.PromotionSelectionID);
                PROMOTIONPRODUCT pp = null;
                // Uses the same TYPEID filter and APPLY key matching as the multi-product check,
                // but from the line's side: it finds the promotion product entry for this line.
                if (promotion != null && (promotion.TYPEID.Equals("1") || promotion.TYPEID.Equals("2") || promotion.TYPEID.Equals("3")))
                {
                    switch (promotion.APPLY)
                    {
                        case "2":
                            pp = promotion.PROMOTION_PRODUCTS.FirstOrDefault(p => p.BRAND_CODE == productView.BRAND_CODE);
                            break;
                        case "4":
                            pp = promotion.PROMOTION_PRODUCTS.FirstOrDefault(p => p.FLAVOR_CODE == productView.Taste_ID);
                            break;
                        case "1":
                            pp = promotion.PROMOTION_PRODUCTS.FirstOrDefault(p => p.PRODUCT_CODE == productView.CODE);
                            break;
                        case "3":
                            pp = promotion.PROMOTION_PRODUCTS.FirstOrDefault(p => p.PRODUCT_GROUP_CODE == productView.ProductGroupId);
                            break;
                    }
                    if (pp != null)
                    {
                        // Empty quantities count as 0; Convert.ToInt32 throws FormatException on
                        // non-numeric text.
                        int CS = IsNullOrEmpty(productView.CS) ? 0 : Convert.ToInt32(productView.CS);
                        int EA = IsNullOrEmpty(productView.EA) ? 0 : Convert.ToInt32(productView.EA);
                        // For trade returns the EA count goes through the UOM helper, which can
                        // rewrite both CS and EA before the threshold test.
                        if (isTradeReturns)
                            Shared.Utility.UOMSCalculateHelper.ProductUOMS(productView.PRODUCT_ID, EA, ref CS, ref EA);
                        // && binds tighter than ||, so a CS rule needs CS >= OWN_QTY, while an EA
                        // rule fails only when EA is short and no cases are entered. With OWN_UOM
                        // "CS" and OWN_QTY 3, CS 2 clears the selection; with OWN_UOM "EA" and
                        // OWN_QTY 10, CS 1 and EA 4 keep it.
                        if (pp.OWN_UOM.Equals("CS") && CS < pp.OWN_QTY || (pp.OWN_UOM.Equals("EA") && EA < pp.OWN_QTY && CS == 0))
                        {
                            // The line's promotion view is returned to its unselected state:
                            // reason, selection and name are blanked, the grey icon is set, and
                            // every custom flag is cleared.
                            productView.PRODUCT_PROMOTION_VIEW.Reason = Empty;
                            productView.PRODUCT_PROMOTION_VIEW.PromotionSelectionID = Empty;
                            productView.PRODUCT_PROMOTION_VIEW.ImagePath = @"/Images/prom_gray.png";
                            productView.PROMOTION_SELECTED_NAME = Empty;
                            foreach (var p in productView.PRODUCT_PROMOTION_VIEW.ContainPromotions)
                            {
                                p.IsCustomSelected = false;
                            }

                            // The shared selection list has to be reset as well, or it would still
                            // hold the dropped promotion for this product.
                            foreach (var p in App.PromotionViewSelectionList)
                            {
                                if (p.ProductID == productView.PRODUCT_ID)
                                {

                                    p.Reason = Empty;
                                    p.PromotionSelectionID = Empty;
                                    p.ImagePath = @"/Images/prom_gray.png";
                                    foreach (var x in p.ContainPromotions)
                                    {
                                        x.IsCustomSelected = false;
                                    }
                                    // Only the first entry with this ProductID is reset.
                                    break;
                                }
                            }
                        }
                    }
                }
            }

            return result;
        }
    }
}
