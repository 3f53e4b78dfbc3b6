/*
 * Prepares the product rows of the order screen and sets which column headers it shows, working in
 * place on PRODUCTVIEW items with the app-wide settings on App. LoadProductStatus flags must-buy
 * products and their out-of-stock visibility, then puts must-buy rows first. LoadReasonCodeList
 * gives every row a reason list for the current order type, and LoadSavedData copies saved order
 * lines back onto matching rows as quantities and, for some order types, reasons. OrderLoad picks
 * the order template from delivery type and promotions, then shows or hides headers by template
 * and order type. PromotionBackOrders rebuilds the list adapter on return from the promotion
 * screen.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using taldaLor.SFA.Android.Utility;
using taldaLor.SFA.Shared.DAL;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.Utility;
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Linq;

namespace taldaLor.SFA.Android.Src.Visit
{
    public partial class OrdersActivity : SFABaseActivity, PopupMenu.IOnMenuItemClickListener
    {
        /// <summary>
        /// Sets MUSTVISIBILITY on every row and OOSVISIBILITY on must-buy rows only, changing the
        /// passed items in place. It returns a new collection holding those same items, must-buy
        /// rows first.
        /// </summary>
        private ObservableCollection<PRODUCTVIEW> LoadProductStatus(ObservableCollection<PRODUCTVIEW> productviews)
        {
            IList<string> mustBuyProducts;
            // A cached App.mustProducts list is used when present; otherwise the list is queried
            // again on each call.
            if (App.mustProducts != null)
            {
                mustBuyProducts = App.mustProducts;
            }
            else
            {
                mustBuyProducts = new DAL_PRODUCT().GetNeedPruductCustomer();
            }
                
            foreach(var product in productviews)
            {
                bool isMust = false;
                // With a null or empty must-buy list no row is must-buy, and OOSVISIBILITY is left
                // as it was on every row.
                if (mustBuyProducts != null && mustBuyProducts.Count > 0)
                {
                    isMust = mustBuyProducts.Contains(product.PRODUCT_ID);
                    if (isMust)
                    {
                        var cs = App.StockCountViewList == null ? 0 : App.StockCountViewList.Count();
                        var oosCount = App.ListOOSProduct == null ? 0 : App.ListOOSProduct.Where(p => p.IsOOS == true).Count();
                        // If the stock count list has entries or any item is flagged OOS, a
                        // must-buy row stays visible only when it is itself flagged. Example: 3
                        // stock count entries, with product A flagged; must-buy A gets true, and
                        // must-buy B gets false and is recorded as hidden.
                        if (cs > 0 || oosCount > 0)
                        {
                            // A null App.ListOOSProduct, possible when only the stock count list
                            // is non-empty, is treated as having no OOS-flagged items.
                            PRODUCTVIEW productCs = App.ListOOSProduct == null ? null : App.ListOOSProduct.Where(n => n.PRODUCT_ID == product.PRODUCT_ID && n.IsOOS == true).FirstOrDefault();
                            if (productCs == null){
                                product.OOSVISIBILITY = false;
                                // The Contains check keeps each id only once in
                                // oosHideListProducts, even when this runs again on the same rows.
                                if (!oosHideListProducts.Contains(product.PRODUCT_ID))
                                {
                                    oosHideListProducts.Add(product.PRODUCT_ID);
                                }
                            }else
                            {
                                product.OOSVISIBILITY = true;
                            }
                            
                        }
                        else {
                            // With no stock count entries and no flagged items, there is nothing
                            // to filter by, so every must-buy row stays visible.
                            product.OOSVISIBILITY = true;
                        }
                    }
                }
                product.MUSTVISIBILITY = isMust;
            }        

            // The sort is descending on a bool, so true comes first, and ties are ordered by
            // Sequence. Example: a must-buy row with Sequence 5 comes before a plain row with
            // Sequence 1.
            return new ObservableCollection<PRODUCTVIEW>(productviews.OrderByDescending(p=> p.MUSTVISIBILITY).ThenBy(p=>p.Sequence));
        }

        /// <summary>
        /// Each saved order line is matched to the first row with the same PRODUCT_ID and CODE.
        /// Lines with no matching row are skipped, and the collection passed in is returned after
        /// its rows are updated.
        /// </summary>
        private ObservableCollection<PRODUCTVIEW> LoadSavedData(ObservableCollection<PRODUCTVIEW> productviews)
        {
            switch (App.OrderType)
            {
                // For order type "0", only quantities are restored. A "CS" line sets CS, an "EA"
                // line sets EA, and any other unit is ignored.
                case "0":
                    if (App.SavedProductForOrdersList != null && App.SavedProductForOrdersList.Count > 0)
                    {
                        foreach (ORDERLINEVIEW product in App.SavedProductForOrdersList)
                        {
                            if (product.UOM_code == "CS")
                            {
                                var productCs = productviews.Where(t => t.PRODUCT_ID == product.Product_ID && t.CODE == product.Product_code).FirstOrDefault();
                                if (productCs != null)
                                {
                                    productCs.CS = product.Quantity_Ordered;
                                }
                            }
                            if (product.UOM_code == "EA")
                            {
                                var productEa = productviews.Where(t => t.PRODUCT_ID == product.Product_ID && t.CODE == product.Product_code).FirstOrDefault();
                                if (productEa != null)
                                {
                                    productEa.EA = product.Quantity_Ordered;
                                }
                            }
                        }
                    }
                    break;
                // Types "3", "1" and "2" restore the saved reason as well as the quantity.
                case "3":
                case "1":
                case "2":
                    if (App.SavedProductForOrdersList != null && App.SavedProductForOrdersList.Count > 0)
                    {
                        foreach (ORDERLINEVIEW product in App.SavedProductForOrdersList)
                        {
                            var products = productviews.Where(t => t.PRODUCT_ID == product.Product_ID && t.CODE == product.Product_code).FirstOrDefault();
                            if (products != null)
                            {
                                if (product.UOM_code.Equals("CS"))
                                {
                                    products.CS = product.Quantity_Ordered;
                                }
                                else if (product.UOM_code.Equals("EA"))
                                {
                                    products.EA = product.Quantity_Ordered;
                                }

                                products.ReasonCode = product.ReasonCode;
                                products.ReasonName = product.ReasonName;
                                // The check mark is shown only when the saved line has a reason
                                // code.
                                products.SelectedReasonIcon = string.IsNullOrEmpty(product.ReasonCode) ? string.Empty : "√";

                                if (products.ReasonCodeList != null)
                                {
                                    // A saved reason must match both code value and description.
                                    // If none matches, the row falls back to entry 0, and if
                                    // ReasonCodeList is null, SelectedReason keeps whatever value
                                    // it had.
                                    var reasoncode = products.ReasonCodeList.Where(t => t.CodeValue == product.ReasonCode && t.CodeDesc == product.ReasonName).FirstOrDefault();
                                    if (reasoncode != null)
                                    {
                                        products.SelectedReason = reasoncode;
                                    }
                                    else
                                    {
                                        products.SelectedReason = products.ReasonCodeList[0];
                                    }
                                }
                            }
                        }
                    }
                    break;
                case "4":
                    if (App.SavedProductForOrdersList != null && App.SavedProductForOrdersList.Count > 0)
                    {
                        foreach (ORDERLINEVIEW product in App.SavedProductForOrdersList)
                        {
                            if (product.UOM_code == "CS")
                            {
                                var productCs = productviews.Where(t => t.PRODUCT_ID == product.Product_ID && t.CODE == product.Product_code).FirstOrDefault();
                                if (productCs != null)
                                {
                                    productCs.CS = product.Quantity_Ordered;
                                }
                            }
                            if (product.UOM_code == "EA")
                            {
                                var productEa = productviews.Where(t => t.PRODUCT_ID == product.Product_ID && t.CODE == product.Product_code).FirstOrDefault();
                                if (productEa != null)
                                {
                                    productEa.EA = product.Quantity_Ordered;
                                }
                            }
                        }
                    }
                    break;
            }

            return productviews;
        }
        /// <summary>
        /// The rows are returned unchanged.
        /// </summary>
        private ObservableCollection<PRODUCTVIEW> CalculateICO(ObservableCollection<PRODUCTVIEW> productviews)
        {
            return productviews;
        }
        /// <summary>
        /// Order type "3" uses the sample reason list, and types "0", "1", "2" and "4" use the
        /// standard one. A new DAL_PRODUCT query runs on each call.
        /// </summary>
        public ObservableCollection<PRODUCTVIEW> LoadReasonCodeList(ObservableCollection<PRODUCTVIEW> productList)
        {
            ObservableCollection<PRODUCTCONFIGVIEW> reasoncodes = null;
            switch (App.OrderType)
            {
                case "0":
                    reasoncodes = new DAL_PRODUCT().SearchReasonCodeList();
                    break;
                case "3":
                    reasoncodes = new DAL_PRODUCT().SearchSampleReasonCodeList();
                    break;
                case "1":
                    reasoncodes = new DAL_PRODUCT().SearchReasonCodeList();
                    break;
                case "2":
                    reasoncodes = new DAL_PRODUCT().SearchReasonCodeList();
                    break;
                case "4":
                    reasoncodes = new DAL_PRODUCT().SearchReasonCodeList();
                    break;
            }

            // For an order type outside "0" to "4", reasoncodes stays null and reasoncodes[0]
            // throws; entry 0 of a reason list is the empty one, no reason. This must run before LoadSavedData so
            // that the saved reason can be matched against ReasonCodeList.
            foreach (PRODUCTVIEW product in productList)
            {
                // Every row is given the same collection instance, so the reason entries are
                // shared across rows.
                product.ReasonCodeList = reasoncodes;
                product.SelectedReason = reasoncodes[0];
            }
            return productList;
        }

       
        /// <summary>
        /// A customer whose DELIVERYTYPE is "DD" after trimming gets the SR template. Any other
        /// customer gets DSRHasPromotion when App.PromotionCurrentInfo has entries, and
        /// DSRNoPromotion when it does not.
        /// </summary>
        private void OrderLoad()
        {
            if (App.VisitCustomerInfo != null && App.VisitCustomerInfo.DELIVERYTYPE.Trim().Equals("DD"))
            {
                _orderTemlate = OrderTemplate.SR;
            }
            else
            {
                bool isExistPromotion = App.PromotionCurrentInfo != null && App.PromotionCurrentInfo.Count > 0;

                if (isExistPromotion)
                    _orderTemlate = OrderTemplate.DSRHasPromotion;
                else
                    _orderTemlate = OrderTemplate.DSRNoPromotion;
            }

            switch (_orderTemlate)
            {
                case OrderTemplate.SR:
                    // The SR template hides both the promotion and EA headers. The order type
                    // switch below can show EA again.
                    _viewOrderTitleProm.Visibility = ViewStates.Gone;
                    _viewOrderTitleEa.Visibility = ViewStates.Gone;
                    break;
                case OrderTemplate.DSRNoPromotion:
                    _viewOrderTitleProm.Visibility = ViewStates.Gone;
                    break;
                case OrderTemplate.DSRHasPromotion:
                    // Even when promotions exist, the promotion header is hidden if promotions are
                    // switched off.
                    if (!App.IsPromotionEnabled) _viewOrderTitleProm.Visibility = ViewStates.Gone;
                    break;
            }


            // This sets the stock count header from App.IsStockCount, but types "1" to "4" hide it
            // again below. Only type "0", or a type matched by no case, keeps it.
            _viewOrderTitleSo.Visibility = App.IsStockCount ? ViewStates.Visible : ViewStates.Gone;
            switch (App.OrderType)
            {
                // The order type switch runs after the template switch, so for "1", "2" and "4"
                // its EA setting wins. Types "0" and "3" leave EA as the template set it.
                case "0":
                    _viewOrderReturnReason.Visibility = ViewStates.Gone;
                    _viewOrderTitleCs.Visibility = ViewStates.Visible;
                    break;
                case "3":
                    _viewOrderReturnReason.Visibility = ViewStates.Visible;
                    _viewOrderTitleCs.Visibility = ViewStates.Visible;
                    _viewOrderTitleSo.Visibility = ViewStates.Gone;
                    break;
                case "1":
                    _viewOrderReturnReason.Visibility = ViewStates.Visible;
                    _viewOrderTitleCs.Visibility = ViewStates.Gone;
                    _viewOrderTitleEa.Visibility = ViewStates.Visible;
                    _viewOrderTitleSo.Visibility = ViewStates.Gone;
                    break;
                case "2":
                    _viewOrderReturnReason.Visibility = ViewStates.Gone;
                    _viewOrderTitleCs.Visibility = ViewStates.Gone;
                    _viewOrderTitleEa.Visibility = ViewStates.Visible;
                    _viewOrderTitleSo.Visibility = ViewStates.Gone;
                    break;
                case "4":
                    _viewOrderReturnReason.Visibility = ViewStates.Gone;
                    _viewOrderTitleCs.Visibility = ViewStates.Visible;
                    _viewOrderTitleEa.Visibility = ViewStates.Visible;
                    _viewOrderTitleSo.Visibility = ViewStates.Gone;
                    break;
            }
        }

        /// <summary>
        /// This only acts when returning to the order screen and rows exist. It reapplies the
        /// selected promotion data, builds a new adapter with the current template, and scrolls
        /// back to _selectProductIndex.
        /// </summary>
        private void PromotionBackOrders()
        {
            if (App.IsNavigationBackForOrders)
            {
                if (_orderProducts == null) return;
                _orderProducts = PromotionHelper.LoadSelectedPromoData(_orderProducts, true, "0");

                _orderProductAdapter = new OrderProductAdapter(this, _orderProducts,_orderTemlate);
                _viewOrderList.Adapter = _orderProductAdapter;
                _viewOrderList.SetSelection(_selectProductIndex);
            }
        }
    }
}
