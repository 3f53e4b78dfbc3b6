/*
 * Shows the lines of the order being worked on and loads the products that can be chosen into a
 * list view, adapting to the order type, the operation type and the user's role. OnCreate binds
 * the views and the navigation bar, then starts loading. LoadProducts runs LoadExistsData on a
 * background task and binds the result to an OrderProductAdapter once the await resumes. The
 * screen takes its context from shared App state: the order list and the index of the current
 * order, the order type code, the operation type, the user role and the search flags, which OnStop
 * clears. Existing order lines are matched to the queried products by ID and code, so their CS and
 * EA quantities, promotions and reasons are filled in.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;

using taldaLor.SFA.Shared.DAL;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.Utility;
using taldaLor.SFA.Android.Src.Common;
using taldaLor.SFA.Android.Utility;
using taldaLor.SFA.Android.UserControls;

namespace taldaLor.SFA.Android.Src.Visit
{
    [Activity(ScreenOrientation = ScreenOrientation.Landscape, ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize | ConfigChanges.LayoutDirection)]
    public partial class OrdersActivity : SFABaseActivity, PopupMenu.IOnMenuItemClickListener
    {
        /// <summary>
        /// Built in InitView as not cancelable, so the user cannot dismiss it while products load;
        /// LoadProducts hides it when the list is bound.
        /// </summary>
        private SFADialog _progressDialog;
        /// <summary>
        /// Handed to every OrderProductAdapter that LoadProducts creates.
        /// </summary>
        private OrderTemplate _orderTemlate;
        /// <summary>
        /// 可供选择的SKU列表
        /// </summary>
        ObservableCollection<PRODUCTVIEW> ProductList = null;
        /// <summary>
        /// 订单中已有SKU
        /// </summary>
        ObservableCollection<PRODUCTVIEW> _orderProducts = null;
        /// <summary>
        /// Wraps _orderProducts and is the adapter of _viewOrderList once LoadProducts completes.
        /// </summary>
        OrderProductAdapter _orderProductAdapter = null;

        ListView _viewOrderList;
        TextView _viewOrderTitleName;
        TextView _viewOrderTitleSo;
        TextView _viewOrderTitleProm;
        TextView _viewOrderTitleCs;
        TextView _viewOrderTitleEa;
        TextView _viewOrderReturnReason;
        Button _btnNext;
        Button _btnSearch;  

        /// <summary>
        /// Keeps the Bundle passed to OnCreate, which may be null on a first launch.
        /// </summary>
        Bundle bundle = null;

        //For Search Text
        private ObservableCollection<PRODUCTCONFIGVIEW> DataListForBrand;
        /// <summary>
        /// These three collections, TextViews and LinearLayouts together form the brand, pack and
        /// flavor dropdown filters of the search panel.
        /// </summary>
        private ObservableCollection<PRODUCTCONFIGVIEW> DataListForPark;
        private ObservableCollection<PRODUCTCONFIGVIEW> DataListForFlavor;
        private TextView dropdown_view_brand;
        private TextView dropdown_view_pack;
        private TextView dropdown_view_flavor;
        private LinearLayout dropdown_button_brand;
        private LinearLayout dropdown_button_pack;
        private LinearLayout dropdown_button_flavor;
        private EditText _viewEditSearch;
        private View _viewSearchIncludeBtn;
        private SearchEditText _viewSearchNoBtn;
        private ImageButton _viewSearchOptionsidPanel;
        private ImageButton _viewSearchPanel;
        /// <summary>
        /// Selected filter values; an empty value is saved as "-1" in OnSaveInstanceState.
        /// </summary>
        private string _brand = string.Empty;
        private string _pack = string.Empty;
        private string _flavor = string.Empty;
        private string _search = string.Empty;
        private string _searchtext = string.Empty;
        private bool _isSearchClick = false;
        private string _strProductId = string.Empty;

        ObservableCollection<HISTORYORDEREVIEW> _historyOrderLists = null;
        private bool isTradeReturns;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // AdjustPan keeps the layout from resizing when the keyboard appears, and StateHidden
            // keeps the keyboard closed when the screen opens.
            Window.SetSoftInputMode(SoftInput.AdjustPan | SoftInput.StateHidden);
            SetContentView(Resource.Layout.Order);
            // Stored before InitView and OrderLoad run, so later steps can read the saved state.
            this.bundle = bundle;
            InitView();
            OrderLoad();
            ShowMainContent();
        }
        protected override void OnResume()
        {
            base.OnResume();
            // Android calls OnResume after OnCreate and again whenever the screen returns to the
            // foreground, so these two promotion steps run on every return, in this order.
            PromotionBackOrders();
            AfterVerifyPromotion();
        }
        protected override void OnStop()
        {
            base.OnStop();
            //重置搜索按钮，避免从详情存储界面退出后，搜索按钮的状态错误。
            App.IsClickSearchForOrders = false;
            // Clearing all three flags makes the next LoadExistsData filter by the order's own
            // product codes instead of the stored search condition.
            App.IsNavigationBackForOrders = false;
            App.IsClickSearchForTradeReturns = false;
        }
        protected override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);

            if (outState != null)
            {
                // An empty filter is written as "-1" so that a restore can tell "no selection"
                // apart from a missing key.
                outState.PutString("_brand", string.IsNullOrEmpty(this._brand) ? "-1" : this._brand);
                if (dropdown_view_brand != null)
                    outState.PutString("dropdown_view_brand", dropdown_view_brand.Text);
                outState.PutString("_pack", string.IsNullOrEmpty(this._pack) ? "-1" : this._pack);
                if (dropdown_view_pack != null)
                    outState.PutString("dropdown_view_pack", dropdown_view_pack.Text);
                outState.PutString("_flavor", string.IsNullOrEmpty(this._flavor) ? "-1" : this._flavor);
                if (dropdown_view_flavor != null)
                    outState.PutString("dropdown_view_flavor", dropdown_view_flavor.Text);
                if (this._orderProducts != null)
                {
                    // The order products are kept as a single serialized string, because the
                    // Bundle here only takes strings.
                    string _strOrderProducts = JsonSerialization.WriteObjectToXmlString<ObservableCollection<PRODUCTVIEW>>(this._orderProducts);
                    outState.PutString("_orderProducts", _strOrderProducts);
                }
            }
        }
        /// <summary>
        /// 绑定控件
        /// </summary>
        private void InitView()
        {
            // Passing true to the SFADialog constructor gives the loading variant, which
            // LoadProducts later hides.
            this._progressDialog = new SFADialog(this, true);
            this._progressDialog.SetCancelable(false);
            _viewOrderList = FindViewById<ListView>(Resource.Id.Order_List_ViewOrder_OrderList);
            _viewOrderTitleName = FindViewById<TextView>(Resource.Id.Order_List_ViewOrderUpSite_TitleName);
            _viewOrderTitleSo = FindViewById<TextView>(Resource.Id.Order_List_ViewOrderUpSite_TitleSo);
            _viewOrderTitleProm = FindViewById<TextView>(Resource.Id.Order_List_ViewOrderUpSite_TitleProm);
            _viewOrderTitleCs = FindViewById<TextView>(Resource.Id.Order_List_ViewOrderUpSite_TitleCs);
            _viewOrderTitleEa = FindViewById<TextView>(Resource.Id.Order_List_ViewOrderUpSite_TitleEa);
            _viewOrderReturnReason = FindViewById<TextView>(Resource.Id.Order_List_ViewOrder_TitleReturnReason);

            InitSearchPanel();

            SFANavigationBar _orderNavbar = FindViewById<SFANavigationBar>(Resource.Id.Grid_OrderNavibar);
            // Back asks for confirmation first; Finish runs only on OK, and Cancel does nothing.
            _orderNavbar.BackClick += (object sender, EventArgs e) =>
            {
                SFADialog mesdialog = new SFADialog(this);
                mesdialog.SetTitle(Resource.String.title_information);
                mesdialog.SetMessage(Resource.String.msg_exist_unfinish_task);
                mesdialog.SetNegativeButton(Resource.String.cancel, (object sender1, EventArgs e1) => { });
                mesdialog.SetPositiveButton(Resource.String.ok, (object s, EventArgs p) =>
                {
                    Finish();
                });
                mesdialog.Show();
            };
            _orderNavbar.NextClick += (object sender, EventArgs e) =>
            {
                DoNext();
            };

            // Sets the bar title from the order type code: "0" ordinary sale, "1" return, "2"
            // return on account, "3" cash on delivery, "4" full return to warehouse. Any other
            // code leaves the title unchanged.
            switch (App.OrderType)
            {
                //普通销售
                case "0":
                    _orderNavbar.ItemText = GetString(Resource.String.order_type_ordinary);
                    break;
                //退货销售
                case "1":
                    _orderNavbar.ItemText = GetString(Resource.String.order_type_return);
                    break;
                //挂账退货
                case "2":
                    _orderNavbar.ItemText = GetString(Resource.String.order_type_owe_return);
                    break;
                //货到付款
                case "3":
                    _orderNavbar.ItemText = GetString(Resource.String.order_type_cod);
                    break;
                //全部退仓
                case "4":
                    _orderNavbar.ItemText = GetString(Resource.String.trade_type_emptyreturn);
                    break;
            }
            // In Edit mode the back button is hidden, so leaving goes through DoNext on the Next
            // button.
            if (App.OrderOperateType == "Edit")
                _orderNavbar.BackButtonVisible = false;
            else
                _orderNavbar.BackButtonVisible = true;
        }
        /// <summary>
        /// 加载数据
        /// </summary>
        private async void LoadProducts()
        {
            // The query and promotion work in LoadExistsData runs on a thread-pool thread; code
            // after the await goes back to the UI thread, so the view changes below are made
            // there.
            Task<ObservableCollection<PRODUCTVIEW>> taskLoadData = Task<ObservableCollection<PRODUCTVIEW>>.Factory.StartNew(() =>
            {
                return LoadExistsData();
            });
            await taskLoadData;
            ProductList = taskLoadData.Result;
            // 初始化为 所有数据
            this._orderProducts = ProductList;
            if (App.OrderOperateType != "Edit")
            {
                //填充订单中已有SKU
                for (int i = ProductList.Count - 1; i >= 0; i--)
                {
                    // The loop runs backwards so that RemoveAt does not shift items not yet
                    // checked. A line is dropped only when the current order already has an
                    // Order_NO and both quantities are empty or all zeros. For example, CS "000"
                    // and EA "0" both trim to "" and the product is removed, while CS "010" stays.
                    if (App.OrderViewList.Count > 0 && !string.IsNullOrEmpty(App.OrderViewList[App.OrderOperateIndex].Orderheaderview.Order_NO) && (ProductList[i].CS.TrimStart('0') == "" && ProductList[i].EA.TrimStart('0') == ""))
                    {
                        this._orderProducts.RemoveAt(i);
                    }
                }
            }
            _orderProductAdapter = new OrderProductAdapter(this, this._orderProducts, _orderTemlate);
            _viewOrderList.Adapter = _orderProductAdapter;
            // Subscribes a handler that currently has an empty body.
            _viewOrderList.ItemClick += _viewOrderList_ItemClick;
            _progressDialog.Hide();
        }

        void _viewOrderList_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
        }
        /// <summary>
        /// 加载已生成订单数据
        /// </summary>
        /// <returns></returns>
        private ObservableCollection<PRODUCTVIEW> LoadExistsData()
        {
            // Stays empty when App.OrderViewList is empty, so the caller then binds an empty list.
            ObservableCollection<PRODUCTVIEW> listResult = new ObservableCollection<PRODUCTVIEW>();
            ObservableCollection<ORDERVIEW> orderViewList = App.OrderViewList;
            if (orderViewList.Count > 0)
            {
                ORDERVIEW currentOrder = orderViewList[App.OrderOperateIndex];
                ObservableCollection<ORDERLINEVIEW> currentOrderLine = currentOrder.Orderlineviews;

                // sbProductID is shared and cleared first, so codes from an earlier call are not
                // carried over.
                sbProductID.Remove(0, sbProductID.Length);
                foreach (var item in currentOrderLine)
                {
                    // Each code is quoted for SQL and any single quote in it is doubled. Codes A1
                    // and B'2 build 'A1','B''2',; the trailing comma is removed below.
                    sbProductID.Append("'" + (item.Product_code ?? string.Empty).Replace("'", "''") + "',");
                }
                if (sbProductID.Length > 0)
                {
                    sbProductID.Remove(sbProductID.Length - 1, 1);
                }

                string strProductIDIn = string.Empty;
                if (!string.IsNullOrEmpty(sbProductID.ToString()))
                {
                    // With no order lines the filter stays empty and no CODE restriction is added.
                    strProductIDIn = "AND T2.CODE IN(" + sbProductID.ToString() + ")";
                }
                // Types "2" and "4" add the EMPTYFLAG filter. For type "2" with code A1, the
                // combined condition is "AND T2.CODE IN('A1') AND T2.EMPTYFLAG = 'True' ".
                string strEmptyCondition = App.OrderType.Equals("2") || App.OrderType.Equals("4") ? (" AND T2.EMPTYFLAG = 'True' ") : string.Empty;
                ObservableCollection<PRODUCTVIEW> list = new ObservableCollection<PRODUCTVIEW>();
                #region 查询可供选择的产品
                // SR users query by sales org ID and all others by chain ID. In each branch, an
                // active search replaces the code IN filter with
                // App.strConditionForOrderTakingList, and the last argument is true for types "0"
                // and "3" and false for "1", "2" and "4". For any other order type, list stays
                // empty.
                if ("SR".Equals(App.User.RoleName))
                {
                    switch (App.OrderType)
                    {
                        //普通销售
                        case "0":
                        //货到付款
                        case "3":
                            list = new DAL_PRODUCT().SearchProductForSR("True", App.User.SalesOrgID, (App.IsClickSearchForOrders ? App.strConditionForOrderTakingList : strProductIDIn) + strEmptyCondition, true);
                            break;
                        //退货销售
                        case "1":
                        //挂账退货
                        case "2":
                        //全部退仓
                        case "4":
                            list = new DAL_PRODUCT().SearchProductForSR("True", App.User.SalesOrgID, (App.IsClickSearchForTradeReturns ? App.strConditionForOrderTakingList : strProductIDIn) + strEmptyCondition, false);
                            break;
                    }
                }
                else
                {
                    switch (App.OrderType)
                    {
                        //普通销售
                        case "0":
                        //货到付款
                        case "3":
                            list = new DAL_PRODUCT().SearchProductForDSR("True", App.User.ChainID.ToString(), (App.IsClickSearchForOrders ? App.strConditionForOrderTakingList : strProductIDIn) + strEmptyCondition, true);
                            break;
                        //退货销售
                        case "1":
                        //挂账退货
                        case "2":
                        //全部退仓
                        case "4":
                            list = new DAL_PRODUCT().SearchProductForDSR("True", App.User.ChainID.ToString(), (App.IsClickSearchForTradeReturns ? App.strConditionForOrderTakingList : strProductIDIn) + strEmptyCondition, false);
                            break;
                    }
                }
                #endregion
                // Blocks only the background task thread started by LoadProducts, for half a
                // second.
                System.Threading.Thread.Sleep(500);

                #region 给页面中已有订单明细赋值
                switch (App.OrderType)
                {
                    //普通销售
                    case "0":
                        foreach (var oline in currentOrderLine)
                        {
                            // Ordinary sale: a CS line sets the product's CS quantity and an EA
                            // line sets EA. Each line also writes its promotion, so the last
                            // matching line decides PROMOTION_SELECTED.
                            if (oline.UOM_code == "CS")
                            {
                                // SingleOrDefault returns null when there is no match, so that
                                // line is skipped, and throws if more than one product has the
                                // same ID and code.
                                PRODUCTVIEW _productView = list.Where(t => t.PRODUCT_ID == oline.Product_ID && t.CODE == oline.Product_code).SingleOrDefault();
                                if (_productView != null)
                                {
                                    _productView.CS = oline.Quantity_Ordered;
                                    _productView.PROMOTION_SELECTED = oline.Promotion_id;
                                }
                            }
                            if (oline.UOM_code == "EA")
                            {
                                PRODUCTVIEW _productView = list.Where(t => t.PRODUCT_ID == oline.Product_ID && t.CODE == oline.Product_code).SingleOrDefault();
                                if (_productView != null)
                                {
                                    _productView.EA = oline.Quantity_Ordered;
                                    _productView.PROMOTION_SELECTED = oline.Promotion_id;
                                }
                            }
                        }
                        break;
                    //货到付款
                    case "3":
                    //退货销售
                    case "1":
                    //挂账退货
                    case "2":
                    //全部退仓
                    case "4":
                        #region 给退货原因赋值
                        // Types "1" to "4" first get each product's reason list, then fill
                        // quantities, reasons and promotion from the order lines.
                        list = LoadReasonCodeList(list);
                        foreach (var oline in currentOrderLine)
                        {
                            PRODUCTVIEW _productView = list.Where(t => t.PRODUCT_ID == oline.Product_ID && t.CODE == oline.Product_code).SingleOrDefault();
                            if (_productView != null)
                            {
                                if (oline.UOM_code.Equals("CS"))
                                {
                                    _productView.CS = oline.Quantity_Ordered;
                                }
                                else if (oline.UOM_code.Equals("EA"))
                                {
                                    _productView.EA = oline.Quantity_Ordered;
                                }
                                _productView.ReasonCode = oline.ReasonCode;
                                _productView.ReasonName = oline.ReasonName;
                                // The tick marks products whose line already has a reason code.
                                _productView.SelectedReasonIcon = string.IsNullOrEmpty(oline.ReasonCode) ? string.Empty : "√";
                                // A reason is reused only if both its code value and its
                                // description match the line. Otherwise the first entry of the
                                // product's reason list is selected.
                                PRODUCTCONFIGVIEW reason = _productView.ReasonCodeList.Where(t => t.CodeValue == oline.ReasonCode && t.CodeDesc == oline.ReasonName).SingleOrDefault();
                                if (reason != null)
                                {
                                    _productView.SelectedReason = reason;
                                }
                                else
                                {
                                    _productView.SelectedReason = _productView.ReasonCodeList[0];
                                }
                                _productView.PROMOTION_SELECTED = oline.Promotion_id;
                            }
                        }
                        #endregion
                        break;
                }
                #endregion

                // Both branches compute amounts with CalculateICO, LoadPromoData and
                // LoadSelectedPromoData(false, "0"). A held visit also passes the result through
                // ReloadPromotionOrder together with the order list.
                if (App.VisitInfo.IsHold)
                {
                    //从缓存获取值
                    listResult = PromotionHelper.ReloadPromotionOrder(PromotionHelper.LoadSelectedPromoData(PromotionHelper.LoadPromoData(CalculateICO(list)), false,"0"), orderViewList);
                }
                else
                {
                    //计算金额
                    listResult = PromotionHelper.LoadSelectedPromoData(PromotionHelper.LoadPromoData(CalculateICO(list)), false, "0");
                }
            }

            return listResult;
        }
    }
}
