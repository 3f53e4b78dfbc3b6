/*
 * Loads the products for the order screen, binds them to the order list and sets the title
 * counter. The DAL search depends on the role: "SR" searches by sales org id and any other role by
 * chain id. The result then goes through a chain of steps chosen by App.OrderType: LoadSavedData,
 * then optionally CalculateICO or LoadReasonCodeList, then the two PromotionHelper steps. Order
 * type "0" also goes through LoadProductStatus. A list stored in the bundle under "_orderProducts"
 * replaces the loaded list. The search-click flags are cleared only after a successful load.
 */
using System;
using System.Linq;
using System.Text;
using System.Collections.ObjectModel;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Database;
using taldaLor.SFA.Shared.DAL;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.Utility;
using taldaLor.SFA.Android.Src;
using Square.Picasso;
using System.Threading.Tasks;
using Android.Text;
using taldaLor.SFA.Android.Utility;
using Xamarin;
using taldaLor.SFA.Android.UserControls;

namespace taldaLor.SFA.Android.Src.Visit
{
    public partial class OrdersActivity : SFABaseActivity, PopupMenu.IOnMenuItemClickListener
    {
        /// <summary>
        /// Shows the progress dialog, loads the product list for the current order type and user
        /// role, then binds it to the order list. Errors are reported and logged; the dialog is
        /// dismissed on every path.
        /// </summary>
        async void ShowMainContent()
        {
            try
            {
                if (_progressDialog != null && !_progressDialog.IsShowing)
                {
                    _progressDialog.SetMessage(base.GetString(Resource.String.loadingdata));
                    _progressDialog.Show();
                }

                // Waits 100 ms before the synchronous loading below. The dialog shown above gets
                // that time to appear before the UI thread is busy.
                await Task.Delay(100);

                // Order types "2" and "4" append an extra condition limiting results to rows with
                // T2.EMPTYFLAG = 'True'. For example, type "4" searches with
                // App.strConditionForOrderTakingList + " AND T2.EMPTYFLAG = 'True' ". Every other
                // type appends nothing.
                string strAdvSearch = ((App.OrderType.Equals("2")) || (App.OrderType.Equals("4"))) ? " AND T2.EMPTYFLAG = 'True' " : string.Empty;

                #region [Load Data]

                if (App.User.RoleName == "SR")
                {
                    // In Edit mode the existing order's lines are reloaded instead of searched.
                    // Once the search button has been clicked (App.IsClickSearchForOrders), a
                    // fresh search is run even while editing.
                    if ((App.OrderOperateType == "Edit") && (!App.IsClickSearchForOrders))
                    {
                        ProductList = LoadExistsData();
                    }
                    else
                    {
                        // The nested calls run from the inside out, starting with the search
                        // result. Type "0" applies CalculateICO. Types "3" and "1" apply
                        // LoadReasonCodeList before LoadSavedData. Types "2" and "4" apply
                        // neither. The search's last argument is true for "0" and "3" and false
                        // for the rest, and the final promo argument is "0" or "1" to match.
                        switch (App.OrderType)
                        {
                            case ("0"):
                                ProductList = PromotionHelper.LoadSelectedPromoData(PromotionHelper.LoadPromoData(CalculateICO(LoadSavedData(new DAL_PRODUCT().SearchProductForSR("True", App.User.SalesOrgID, App.strConditionForOrderTakingList + strAdvSearch, true)))), true, "0");
                                break;
                            case ("3"):
                                ProductList = PromotionHelper.LoadSelectedPromoData(PromotionHelper.LoadPromoData(LoadSavedData(LoadReasonCodeList(new DAL_PRODUCT().SearchProductForSR("True", App.User.SalesOrgID, App.strConditionForOrderTakingList + strAdvSearch, true)))), true, "0");
                                break;
                            case ("1"):
                                ProductList = PromotionHelper.LoadSelectedPromoData(PromotionHelper.LoadPromoData(LoadSavedData(LoadReasonCodeList(new DAL_PRODUCT().SearchProductForSR("True", App.User.SalesOrgID, App.strConditionForOrderTakingList + strAdvSearch, false)))), true, "1");
                                break;
                            case ("2"):
                                ProductList = PromotionHelper.LoadSelectedPromoData(PromotionHelper.LoadPromoData(LoadSavedData(new DAL_PRODUCT().SearchProductForSR("True", App.User.SalesOrgID, App.strConditionForOrderTakingList + strAdvSearch, false))), true, "1");
                                break;
                            case "4":
                                ProductList = PromotionHelper.LoadSelectedPromoData(PromotionHelper.LoadPromoData(LoadSavedData(new DAL_PRODUCT().SearchProductForSR("True", App.User.SalesOrgID, App.strConditionForOrderTakingList + strAdvSearch, false))), true, "1");
                                break;
                            // An unknown order type leaves ProductList as it was before this call.
                            default:
                                break;
                        }
                    }
                }
                else
                {
                    if ((App.OrderOperateType == "Edit") && (!App.IsClickSearchForOrders))
                    {
                        ProductList = LoadExistsData();
                    }
                    else
                    {
                        // This switch mirrors the SR one step for step. Only the search changes:
                        // SearchProductForDSR keyed by the user's ChainID as a string.
                        switch (App.OrderType)
                        {
                            case ("0"):
                                ProductList = PromotionHelper.LoadSelectedPromoData(PromotionHelper.LoadPromoData(CalculateICO(LoadSavedData(new DAL_PRODUCT().SearchProductForDSR("True", App.User.ChainID.ToString(), App.strConditionForOrderTakingList + strAdvSearch, true)))), true, "0");
                                break;
                            case ("3"):
                                ProductList = PromotionHelper.LoadSelectedPromoData(PromotionHelper.LoadPromoData(LoadSavedData(LoadReasonCodeList(new DAL_PRODUCT().SearchProductForDSR("True", App.User.ChainID.ToString(), App.strConditionForOrderTakingList + strAdvSearch, true)))), true, "0");
                                break;
                            case ("1"):
                                ProductList = PromotionHelper.LoadSelectedPromoData(PromotionHelper.LoadPromoData(LoadSavedData(LoadReasonCodeList(new DAL_PRODUCT().SearchProductForDSR("True", App.User.ChainID.ToString(), App.strConditionForOrderTakingList + strAdvSearch, false)))), true, "1");
                                break;
                            case ("2"):
                                ProductList = PromotionHelper.LoadSelectedPromoData(PromotionHelper.LoadPromoData(LoadSavedData(new DAL_PRODUCT().SearchProductForDSR("True", App.User.ChainID.ToString(), App.strConditionForOrderTakingList + strAdvSearch, false))), true, "1");
                                break;
                            case ("4"):
                                ProductList = PromotionHelper.LoadSelectedPromoData(PromotionHelper.LoadPromoData(LoadSavedData(new DAL_PRODUCT().SearchProductForDSR("True", App.User.ChainID.ToString(), App.strConditionForOrderTakingList + strAdvSearch, false))), true, "1");
                                break;
                            default:
                                break;
                        }
                    }
                }

                #endregion

                // Only order type "0" goes through LoadProductStatus; the other types bind
                // ProductList directly.
                if (App.OrderType == "0")
                {
                    _orderProducts = LoadProductStatus(ProductList);
                }
                else
                {
                    _orderProducts = ProductList;
                }

                if (bundle != null)
                {
                    // A stored collection replaces the list just loaded, so the search results
                    // above are thrown away whenever this key is present.
                    if (bundle.ContainsKey("_orderProducts"))
                    {
                        string orderProductStirng = bundle.GetString("_orderProducts");
                        _orderProducts = JsonSerialization.ReadSerializationFromXmlString<ObservableCollection<PRODUCTVIEW>>(orderProductStirng);
                    }
                }

                _orderProductAdapter = new OrderProductAdapter(this, _orderProducts, _orderTemlate);
                _viewOrderList.Adapter = _orderProductAdapter;

                // The counter shows the selected position plus one out of the total count. If no
                // item is selected, SelectedItemPosition is -1, so the title reads 0 of N.
                _viewOrderTitleName.Text = string.Format(GetString(Resource.String.orderfrom), _viewOrderList.SelectedItemPosition + 1, _orderProducts.Count);

                // These flags are reset only on success; if loading throws, they stay set for the
                // next call.
                App.IsClickSearchForOrdersSQL = false;
                _isSearchClick = false;
            }
            catch (System.Exception ex)
            {
                // Dismissed here as well as in finally; the finally check then sees the dialog
                // already closed.
                if (_progressDialog.IsShowing)
                    _progressDialog.Dismiss();

                // The exception is reported and logged but not rethrown, so the screen keeps
                // whatever adapter it had before.
                Insights.Report(ex);
                Log.Exception(ex);
            }
            finally
            {
                if (_progressDialog.IsShowing)
                    _progressDialog.Dismiss();
            }
        }
    }
}
