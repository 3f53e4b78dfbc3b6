/*
 * Manages the order-taking screen's back navigation, applies server promotion-verification results
 * to the product list, records by-order promotions, appends a customer's must-have products, and
 * checks ordered case quantities against per-product maximums. Most state is shared through static
 * App fields: the promotion results in App.PromotionVerifys are consumed once by
 * AfterVerifyPromotion, which writes them into ProductList and App.PromotionViewSelectionList and
 * then refreshes the adapter. The maximum-quantity check adds three sources for each product: the
 * current lines, today's saved daily totals and the other in-memory orders. The nested adapter
 * shows only the visible subset of its data and rebuilds that subset on every refresh.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using taldaLor.SFA.Android.Utility;
using Java.Lang;
using taldaLor.SFA.Shared.DAL;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.Utility;
using System.Collections.ObjectModel;
using System.Collections;
using System.IO;

namespace taldaLor.SFA.Android.Src.Visit
{
    public partial class OrdersActivity : SFABaseActivity, global::Android.Widget.PopupMenu.IOnMenuItemClickListener
    {
        /// <summary>
        /// In Edit mode the back key is swallowed entirely; otherwise a confirmation dialog decides
        /// whether the in-progress order is discarded.
        /// </summary>
        public override void OnBackPressed()
        {
            if (App.OrderOperateType == "Edit")
            {
                return;
            }

            SFADialog dialog = new SFADialog(this);
            dialog.SetTitle(Resource.String.promp);
            dialog.SetMessage(Resource.String.DoYouWantToempty);
            dialog.SetCancelable(false);
            dialog.SetNegativeButton(Resource.String.Cancel, (object sender, EventArgs e) =>
            {
                // Cancel only closes the dialog, so the order lists and the search condition stay
                // as they are.
                return;
            });
            dialog.SetPositiveButton(Resource.String.OK, (object sender, EventArgs e) =>
            {
                // Confirming discards the saved order and trade-return products and the search
                // condition, so the next order starts from an empty selection.
                if (App.SavedProductForOrdersList != null)
                {
                    App.SavedProductForOrdersList.Clear();
                    App.SavedProductForOrdersList = App.SavedProductForOrdersList;
                }
                if (App.SavedProductForTradeReturnsList != null)
                {
                    App.SavedProductForTradeReturnsList.Clear();
                    App.SavedProductForTradeReturnsList = App.SavedProductForTradeReturnsList;
                }
                App.strConditionForOrderTakingList = string.Empty;
                // base.OnBackPressed finishes this activity, and ClearTop then brings an existing
                // TaskList instance forward, removing any activities stacked above it.
                base.OnBackPressed();
                Intent intent1 = new Intent();
                intent1.SetClass(this, typeof(TaskList));
                intent1.SetFlags(ActivityFlags.ClearTop);
                StartActivity(intent1);
            });
            dialog.Create().Show();
        }

        private System.Text.StringBuilder sbProductID = new System.Text.StringBuilder();
        private int _selectProductIndex = -1;

        #region Promotion for v_1.6.4
        /// <summary>
        /// Copies each promotion-verification result onto the first matching product in ProductList
        /// and onto that product's entry in App.PromotionViewSelectionList. Does nothing when no
        /// results are pending.
        /// </summary>
        private void SetPromotionVerifyToLocal()
        {
            if (App.PromotionVerifys == null)
            {
                return;
            }
            PRODUCTVIEW productview;
            foreach (taldaLor.SFA.Shared.Model.PromotionVerify verify in App.PromotionVerifys)
            {
                foreach (PromotionProductVerify verifyProduct in verify.PRODUCTS)
                {
                    productview = null;
                    // APPLY selects the match key: "1" product code, "2" brand, "3" product group,
                    // "4" flavor. Any other value leaves productview null, and the entry is
                    // skipped.
                    switch (verifyProduct.APPLY)
                    {
                        case "2":
                            productview = ProductList.FirstOrDefault(p => p.BRAND_CODE == verifyProduct.BRAND_CODE);
                            break;

                        case "4":
                            productview = ProductList.FirstOrDefault(p => p.Taste_ID == verifyProduct.FLAVOR_CODE);
                            break;

                        case "1":
                            productview = ProductList.FirstOrDefault(p => p.CODE == verifyProduct.PRODUCT_CODE);
                            break;

                        case "3":
                            productview = ProductList.FirstOrDefault(p => p.ProductGroupId == verifyProduct.PRODUCT_GROUP_CODE);
                            break;
                    }
                    if (productview != null)
                    {

                        // Counts the selected entries with this CODE across every verification. If
                        // the same CODE is selected in two promotions, index is 2, which is
                        // treated as a conflict below.
                        int index = 0;
                        foreach (PromotionVerify verify2 in App.PromotionVerifys)
                        {
                            foreach (PromotionProductVerify verifyProduct2 in verify2.PRODUCTS)
                            {
                                if (verifyProduct.CODE.Equals(verifyProduct2.CODE) && verifyProduct2.SELECTED)
                                {
                                    index++;
                                }
                            }
                        }
                        if (verifyProduct.SELECTED)
                        {
                            // Exactly one selected promotion gives a green icon and records its
                            // reason, ID and name. A conflict gives a red icon and clears the
                            // selection.
                            if (index == 1)
                            {
                                //single one
                                productview.PRODUCT_PROMOTION_VIEW.Reason = verify.REASON;
                                productview.PRODUCT_PROMOTION_VIEW.PromotionSelectionID = verify.PROMOTION_ID;
                                productview.PRODUCT_PROMOTION_VIEW.ImagePath = "/Images/prom_green.png";
                                productview.PROMOTION_SELECTED_NAME = verify.PROMOTION_NAME;
                            }
                            else
                            {
                                productview.PRODUCT_PROMOTION_VIEW.Reason = string.Empty;
                                productview.PRODUCT_PROMOTION_VIEW.PromotionSelectionID = string.Empty;
                                productview.PRODUCT_PROMOTION_VIEW.ImagePath = "/Images/prom_red.png";
                                productview.PROMOTION_SELECTED_NAME = string.Empty;
                            }

                            // Mirrors the result into the saved selection entry with the same
                            // PRODUCT_ID. Only the first such entry is updated, because of the
                            // break.
                            foreach (ProductPromotionView orderTakingPromotionSavedView in App.PromotionViewSelectionList)
                            {
                                if (orderTakingPromotionSavedView.ProductID == productview.PRODUCT_ID)
                                {
                                    if (index == 1)
                                    {
                                        //single one
                                        orderTakingPromotionSavedView.Reason = productview.PRODUCT_PROMOTION_VIEW.Reason;
                                        orderTakingPromotionSavedView.PromotionSelectionID = productview.PRODUCT_PROMOTION_VIEW.PromotionSelectionID;
                                        orderTakingPromotionSavedView.ImagePath = "/Images/prom_green.png";
                                    }
                                    else
                                    {
                                        orderTakingPromotionSavedView.Reason = string.Empty;
                                        orderTakingPromotionSavedView.PromotionSelectionID = string.Empty;
                                        orderTakingPromotionSavedView.ImagePath = "/Images/prom_red.png";
                                    }
                                    // Even in the red case, the contained promotion that matches
                                    // this verification is still marked as custom-selected, and
                                    // every other one is unmarked.
                                    foreach (PromotionInProductView item in orderTakingPromotionSavedView.ContainPromotions)
                                    {
                                        item.IsCustomSelected = item.PromotionID.Equals(verify.PROMOTION_ID);
                                    }
                                    break;
                                }
                            }
                        }
                        else
                        {
                            // An unselected entry resets the product to gray only when nothing
                            // else selects this CODE and the product currently holds this very
                            // promotion. The null check prevents calling Equals on a missing ID.
                            if (index == 0 && productview.PRODUCT_PROMOTION_VIEW.PromotionSelectionID != null && productview.PRODUCT_PROMOTION_VIEW.PromotionSelectionID.Equals(verify.PROMOTION_ID))
                            {
                                productview.PRODUCT_PROMOTION_VIEW.Reason = string.Empty;
                                productview.PRODUCT_PROMOTION_VIEW.PromotionSelectionID = string.Empty;
                                productview.PRODUCT_PROMOTION_VIEW.ImagePath = "/Images/prom_gray.png";
                                productview.PROMOTION_SELECTED_NAME = string.Empty;

                                // This branch also clears the product view's own contained
                                // promotions, which the selected branch leaves untouched.
                                foreach (PromotionInProductView item in productview.PRODUCT_PROMOTION_VIEW.ContainPromotions)
                                {
                                    item.IsCustomSelected = false;
                                }
                                foreach (ProductPromotionView orderTakingPromotionSavedView in App.PromotionViewSelectionList)
                                {
                                    if (orderTakingPromotionSavedView.ProductID == productview.PRODUCT_ID)
                                    {
                                        orderTakingPromotionSavedView.Reason = string.Empty;
                                        orderTakingPromotionSavedView.PromotionSelectionID = string.Empty;
                                        orderTakingPromotionSavedView.ImagePath = "/Images/prom_gray.png";
                                        foreach (PromotionInProductView item in orderTakingPromotionSavedView.ContainPromotions)
                                        {
                                            item.IsCustomSelected = false;
                                        }
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unchecks every promotion in App.PromotionCurrentInfo, so that collection must not be
        /// null.
        /// </summary>
        private void ClearPromotionCurrentInfo()
        {
            foreach (PROMOTIONVIEW promotionview in App.PromotionCurrentInfo)
            {
                promotionview.IsChecked = false;
            }
        }

        /// <summary>
        /// Runs only after verification results have come back. Clearing App.PromotionVerifys and
        /// the flag ensures later calls do not apply the same results again.
        /// </summary>
        private void AfterVerifyPromotion()
        {
            if (App.IsPromotionVerifysBack)
            {
                if (App.PromotionVerifys != null)
                {
                    SetPromotionVerifyToLocal();
                    App.PromotionVerifys = null;
                    App.IsPromotionVerifysBack = false;
                }
                // The adapter refresh happens whenever the flag is set. If PromotionVerifys is
                // null, the flag stays true.
                if (_orderProductAdapter != null)
                {
                    _orderProductAdapter.NotifyDataSetChanged();
                }
            }

        }

        /// <summary>
        /// Appends one record for the visiting customer for each current promotion whose
        /// PROMOTION_FORM, USETYPE and ISSINGLEUSE are all "1". Existing entries are not checked,
        /// so every call appends again.
        /// </summary>
        private void SaveByOrderPromotions() {
            if (App.ByOrderPromorations == null) {
                App.ByOrderPromorations = new List<PromotionByOrderData> ();
            }
            PromotionByOrderData data;
            foreach (PROMOTIONVIEW promotionview in App.PromotionCurrentInfo) {
                if (promotionview != null && promotionview.PROMOTION_FORM!=null && promotionview.PROMOTION_FORM.Equals("1")
                    && promotionview.USETYPE != null && promotionview.USETYPE.Equals ("1") 
                    && promotionview.ISSINGLEUSE != null && promotionview.ISSINGLEUSE.Equals ("1")) {
                    data = new PromotionByOrderData ();
                    // Requires App.VisitCustomerInfo to be set for the current visit.
                    data.CUSTOMER_ID = App.VisitCustomerInfo.CUSTOMER_ID;
                    data.PROMOTION_ID = promotionview.ID;
                    App.ByOrderPromorations.Add(data);
                }
            }
        }
        #endregion Promotion

        /// <summary>
        /// Product IDs that LoadMustToHaveData removes from the must-have set before querying.
        /// </summary>
        private IList<string> oosHideListProducts = new List<string>();

        /// <summary>
        /// Any exception is swallowed. For example, when no view has focus, CurrentFocus is null
        /// and reading WindowToken throws.
        /// </summary>
        private void HideSoftInput()
        {
            try
            {
                InputMethodManager imm = (InputMethodManager)GetSystemService(Context.InputMethodService);
                imm.HideSoftInputFromWindow(CurrentFocus.WindowToken, HideSoftInputFlags.NotAlways);
            }
            catch (System.Exception ex)
            {
            }
        }

        /// <summary>
        /// Appends the customer's must-have products to ProductList, running them through the same
        /// search, saved-data, ICO and promotion pipeline as normal search results.
        /// </summary>
        private void LoadMustToHaveData(string strMobileSaleFlag, string strMDCProductListId, string strCondition, bool type) {
            IList<string> musts = new DAL_PRODUCT().GetNeedPruductCustomer();
            // Remove on an IList drops only the first occurrence of each hidden ID.
            foreach (string hideText in oosHideListProducts)
            {
                if (musts.Contains(hideText))
                {
                    musts.Remove(hideText);
                }
            }
            // With nothing left to load, the method returns before
            // App.strConditionForOrderTakingList or the search flags are touched.
            if (musts.Count <= 0)
            {
                return;
            }
            else
            {
                // Builds an SQL filter from the IDs. For example, musts {"12","34"} gives " AND
                // T2.ID IN (12,34) ", and TrimEnd removes the final comma. The IDs are inserted
                // unquoted.
                string mustString = " AND T2.ID IN (";
                foreach (string item in musts)
                {
                    mustString += item + ",";
                }
                mustString = mustString.TrimEnd(new char[] { ',' });
                mustString += ") ";
                App.strConditionForOrderTakingList = mustString;
                App.IsClickSearchForOrders = true;
                App.IsClickSearchForOrdersSQL = true;
                App.IsClickSearchForTradeReturns = true;
                ObservableCollection<PRODUCTVIEW> productList = null;
                // The must-have filter is stored for later searches and also prepended to the
                // caller's condition for this query.
                strCondition = App.strConditionForOrderTakingList + strCondition;
                // Users with the role "SR" use the SR product search, and all other roles use the
                // DSR search. The rest of the pipeline is the same for both.
                if ("SR".Equals(App.User.RoleName))
                {
                    productList = PromotionHelper.LoadSelectedPromoData(PromotionHelper.LoadPromoData(CalculateICO(LoadSavedData(new DAL_PRODUCT().SearchProductForSR(strMobileSaleFlag, strMDCProductListId, strCondition, type)))), true, "0");
                }
                else
                {
                    productList = PromotionHelper.LoadSelectedPromoData(PromotionHelper.LoadPromoData(CalculateICO(LoadSavedData(new DAL_PRODUCT().SearchProductForDSR(strMobileSaleFlag, strMDCProductListId, strCondition, type)))), true, "0");
                }
                if (productList == null)
                {
                    return;
                }
                else {
                    // A product already in ProductList with the same PRODUCT_ID is kept as is, so
                    // only missing must-have products are added.
                    foreach (PRODUCTVIEW must in productList)
                    {
                        PRODUCTVIEW mustProduct = (from p in ProductList where p.PRODUCT_ID == must.PRODUCT_ID select p).FirstOrDefault();
                        if (mustProduct == null)
                        {
                            ProductList.Add(must);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Returns one ValidationResult for each non-free product whose total cases exceed its
        /// maximum. Returns null when there are no such products or no quantities at all.
        /// </summary>
        public List<ValidationResult> validateExclusion() {
            // Only lines with a CS or EA value take part. Free goods are skipped in the loop.
            List<PRODUCTVIEW> last = ProductList.Where(p => (!string.IsNullOrEmpty(p.CS) || !string.IsNullOrEmpty(p.EA))).ToList();
            Dictionary<string, PRODUCTVIEW> dict = new Dictionary<string, PRODUCTVIEW>();
            string productIds = string.Empty;
            foreach (PRODUCTVIEW pv in last)
            {
                if (!pv.IsFreeGoods)
                {
                    // Repeated lines for one product are summed, for example EA "2" plus "3" gives
                    // "5". Convert.ToInt32 throws on an empty string, and the empty catch then
                    // leaves the earlier total unchanged.
                    if (dict.ContainsKey(pv.PRODUCT_ID))
                    {
                        PRODUCTVIEW crash = dict[pv.PRODUCT_ID];
                        try
                        {
                            crash.EA = (Convert.ToInt32(crash.EA) + Convert.ToInt32(pv.EA)).ToString();
                        }
                        catch { }
                        try
                        {
                            crash.CS = (Convert.ToInt32(crash.CS) + Convert.ToInt32(pv.CS)).ToString();
                        }
                        catch { }
                    }
                    else
                    {
                        // Totals go into a new PRODUCTVIEW so the on-screen lines are not
                        // modified. An empty CS or EA is stored as "0".
                        PRODUCTVIEW pValue = new PRODUCTVIEW();
                        pValue.PRODUCT_ID = pv.PRODUCT_ID;
                        pValue.CS = pv.CS == string.Empty ? "0" : pv.CS;
                        pValue.EA = pv.EA == string.Empty ? "0" : pv.EA;
                        pValue.FORMATDESCRIPTION = pv.FORMATDESCRIPTION;
                        dict.Add(pValue.PRODUCT_ID, pValue);
                        // Builds a comma-separated ID list such as "101,205" for the two database
                        // queries below.
                        if (productIds == string.Empty)
                        {
                            productIds = pValue.PRODUCT_ID;
                        }
                        else
                        {
                            productIds = productIds + "," + pValue.PRODUCT_ID;
                        }
                    }
                }
            }
            // Adds the quantities already saved today for these products to the running totals.
            ObservableCollection<DAILYORDERSUMMARYVIEW> dorderList = new DAL_PRODUCT().QueryDailyProductsSalesByProductID(productIds);
            foreach (DAILYORDERSUMMARYVIEW daily in dorderList)
            {
                if (dict.ContainsKey(daily.PRODUCT_ID))
                {
                    PRODUCTVIEW pValue = dict[daily.PRODUCT_ID];
                    try
                    {
                        pValue.CS = ((pValue.CS == string.Empty ? 0 : Convert.ToInt32(pValue.CS)) + (daily.CS == null ? 0 : Convert.ToInt32(daily.CS))).ToString();
                    }
                    catch { }
                    try
                    {
                        pValue.EA = ((pValue.EA == string.Empty ? 0 : Convert.ToInt32(pValue.EA)) + (daily.EA == null ? 0 : Convert.ToInt32(daily.EA))).ToString();
                    }
                    catch { }
                    pValue.FormatCount();
                }
            }
            for (int i = 0; i < App.OrderViewList.Count; i++)
            {
                ORDERVIEW order = App.OrderViewList[i];
                // The order being edited is skipped because its lines are the ones on screen now
                // and were already counted above.
                if (App.OrderOperateType == "Edit" && App.OrderOperateIndex == i)
                {
                    continue;
                }
                foreach (PRODUCTVIEW line in order.FormatOrderlineviews)
                {
                    if (!line.IsFreeGoods && dict.ContainsKey(line.PRODUCT_ID))
                    {
                        PRODUCTVIEW pValue = dict[line.PRODUCT_ID];
                        // The other order's quantities are added to the product's total and also
                        // to its daily entry, which is created with zeros if missing. OrderedCount
                        // then covers both saved and in-memory orders.
                        DAILYORDERSUMMARYVIEW orderline = (from orderview in dorderList where orderview.PRODUCT_ID == line.PRODUCT_ID select orderview).FirstOrDefault();
                        if (orderline == null)
                        {
                            orderline = new DAILYORDERSUMMARYVIEW();
                            orderline.PRODUCT_ID = line.PRODUCT_ID;
                            orderline.CS = "0";
                            orderline.EA = "0";
                            dorderList.Add(orderline);
                        }

                        try
                        {
                            pValue.CS = ((pValue.CS == string.Empty ? 0 : Convert.ToInt32(pValue.CS)) + (line.CS == null ? 0 : Convert.ToInt32(line.CS))).ToString();
                            orderline.CS = ((orderline.CS == string.Empty ? 0 : Convert.ToInt32(orderline.CS)) + (line.CS == null ? 0 : Convert.ToInt32(line.CS))).ToString();
                        }
                        catch { }
                        try
                        {
                            pValue.EA = ((pValue.EA == string.Empty ? 0 : Convert.ToInt32(pValue.EA)) + (line.EA == null ? 0 : Convert.ToInt32(line.EA))).ToString();
                            orderline.EA = ((orderline.EA == string.Empty ? 0 : Convert.ToInt32(orderline.EA)) + (line.EA == null ? 0 : Convert.ToInt32(line.EA))).ToString();
                        }
                        catch { }
                        pValue.FormatCount();
                    }
                }
            }
            if (dict.Count > 0)
            {
                bool b = true;
                // Each row is expected to hold a product ID and its maximum case count. Rows of
                // any other length, or for products not being ordered, are ignored.
                IList<string[]> list = new DAL_PRODUCT().QueryOrderProductMax(productIds);
                List<ValidationResult> result = new List<ValidationResult>();
                int maxCurrent;
                int cs;
                int ea;
                foreach (string[] l in list)
                {
                    if (l.Length == 2 && dict.ContainsKey(l[0]))
                    {
                        PRODUCTVIEW pv = dict[l[0]];
                        try
                        {
                            maxCurrent = Convert.ToInt32(l[1]);
                            cs = Convert.ToInt32(pv.CS);
                            ea = Convert.ToInt32(pv.EA);
                            DAILYORDERSUMMARYVIEW orderline = null;
                            try
                            {
                                orderline = (from d in dorderList where d.PRODUCT_ID == pv.PRODUCT_ID select d).FirstOrDefault();
                            }
                            catch { }
                            // A product breaks its limit when cases exceed the maximum, or equal
                            // it with extra eaches. With max 10, 10 CS and 2 EA fail, while 10 CS
                            // and 0 EA pass.
                            if (cs > maxCurrent)
                            {

                                ValidationResult pMax = new ValidationResult();
                                pMax.Name = pv.FORMATDESCRIPTION;
                                pMax.MaxCount = l[1];
                                pMax.OrderedCount = orderline == null ? "0" : orderline.CS;
                                // The remaining allowance is the maximum minus the cases already
                                // ordered, not counting the current lines. For example, max 10
                                // with 7 ordered gives "3".
                                pMax.TheRestOfCount = (maxCurrent - (orderline == null ? 0 : Convert.ToInt32(orderline.CS))).ToString();
                                result.Add(pMax);
                                b = false;
                            }
                            else if (cs == maxCurrent && ea > 0)
                            {
                                ValidationResult pMax = new ValidationResult();
                                pMax.Name = pv.FORMATDESCRIPTION;
                                pMax.MaxCount = l[1];
                                pMax.OrderedCount = orderline == null ? "0" : orderline.CS;
                                pMax.TheRestOfCount = (maxCurrent - (orderline == null ? 0 : Convert.ToInt32(orderline.CS))).ToString();
                                result.Add(pMax);
                                b = false;
                            }
                        }
                        catch { }
                    }
                }
                if (!b)
                {
                    return result;
                }
            }
            return null;
        }

        private partial class OrderProductAdapter : BaseAdapter, global::Android.Views.View.IOnFocusChangeListener
        {
            #region BindData
            /// <summary>
            /// _lists holds every product passed in. _bindingList holds only those with
            /// ItemVisibility set, and it is what the adapter shows.
            /// </summary>
            private IList<PRODUCTVIEW> _lists;
            private IList<PRODUCTVIEW> _bindingList { get; set; }
            #endregion
            private OrdersActivity _context;
            private OrderTemplate _orderTemlate;

            private ObservableCollection<PRODUCTCONFIGVIEW> _reasonCodeList;
            /// <summary>
            /// The visible subset is captured at construction, so later visibility changes appear
            /// only after NotifyDataSetChanged.
            /// </summary>
            public OrderProductAdapter(OrdersActivity context, IList<PRODUCTVIEW> data, OrderTemplate orderTemlate)
            {
                _context = context;
                _lists = data;
                _orderTemlate = orderTemlate;
                _bindingList = (from p in _lists where p.ItemVisibility select p).ToList();
            }

            SFADialog dialog;

            /// <summary>
            /// The Handler is bound to the looper of the thread that creates the adapter.
            /// </summary>
            private Handler handle = new Handler();
            private bool _isRunTextChangedEA = true;

            /// <summary>
            /// The visible subset is rebuilt before the base call, so the list view sees the new
            /// item set when it redraws.
            /// </summary>
            public override void NotifyDataSetChanged()
            {
                _bindingList = (from p in _lists where p.ItemVisibility select p).ToList();
                base.NotifyDataSetChanged();
            }
        }
    }
}
