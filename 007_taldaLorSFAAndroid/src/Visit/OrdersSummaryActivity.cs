/*
 * Shows each order of the current visit as a page in a swipeable pager, lets the user edit each
 * order's delivery date, purchase order, driver message and ship-to, and checks these values
 * before the visit moves on. Orders come from saved instance state or the shared
 * App.OrderViewList; LoadOrdersData prepares their headers, then InitPages inflates one view per
 * order into pagerViews, whose indexes match orderViewList. For pricing, the "10002" bus handler
 * calls loadPrice, and the bound service's reply reaches HandleMessage, which passes it to
 * onPriceDataLoaded. Delayed messages on serviceHandler act as timeouts, and a Bluetooth callback
 * prints the current page.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Support.V4.View;
using Android.Text;
using Android.Text.Style;
using Android.Util;
using Android.Views;
using Android.Widget;
using com.telvirel;
using taldaLor.SFA.Android.Src.Common;
using taldaLor.SFA.Shared.DAL;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.Utility;
using Org.Json;
using BluetoothConnectHandler = taldaLor.SFA.Android.BluetoothConnectHandler;
using taldaLor.SFA.Android.Utility;
using System.Threading.Tasks;
using DSoft.Messaging;
using taldaLor.Pricing.Service;

namespace taldaLor.SFA.Android.Src.Visit {
    using Printer = taldaLor.SFA.Android.Printer;
    /// <summary>
    /// The listed configuration changes are handled by the activity itself instead of recreating
    /// it, so a keyboard, orientation or size change keeps the built pages, the edited fields and
    /// the pricing service binding in place; the screen is also locked to portrait.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = ConfigChanges.KeyboardHidden | ConfigChanges.Orientation | ConfigChanges.ScreenSize | ConfigChanges.LayoutDirection)]
    public class OrdersSummaryActivity : SFABaseActivity, BluetoothConnectHandler, IServiceConnection, Handler.ICallback {
        private const string VALIDATION_YES = "YES";
        /// <summary>
        /// One shared progress dialog field, replaced by bindPriceService, InitPages, the calculate
        /// button and prepareCustomer; HandleMessage and both service connection callbacks dismiss
        /// whichever dialog the field holds when they run.
        /// </summary>
        private SFADialog _progressDialog;
        private const bool PrepareCalculateCustomer = true;
        /// <summary>
        /// Message code for the first timeout, armed for 60 seconds when calculate is tapped and
        /// removed when the "10002" bus event arrives; sent at once when that event reports
        /// failure, and in every case it makes HandleMessage show the failure toast.
        /// </summary>
        private const int CALCULATE_TIME_OUT_WHAT = 100001;
        /// <summary>
        /// Message code for the second timeout, armed for 60 seconds just before loadPrice sends
        /// the request and removed in HandleMessage's default branch when any service reply comes
        /// back.
        /// </summary>
        private const int CALCULATE_TIME_OUT_SERVICE_WHAT = 100002;
        private ViewPager pager;
        private PagerSlidingTabStrip tabindicator;

        /// <summary>
        /// One inflated page per order, kept in the same order as orderViewList; the pager adapter
        /// holds this same list object, so DoDelete removes from it and then only needs to notify
        /// the adapter.
        /// </summary>
        private List<global::Android.Views.View> pagerViews = new List<global::Android.Views.View>();
        private Button _btnAdd;
        private Button _btnEdit;
        private Button _btnDelete;
        private Button _btnNext;
        /// <summary>
        /// The orders shown on the pages; unless restored from saved state it is the same object as
        /// App.OrderViewList, so header edits made through the pages land in the shared list as
        /// well.
        /// </summary>
        private ObservableCollection<ORDERVIEW> orderViewList;
        private SFAMenu sfa_menu;
        /// <summary>
        /// Messenger wrapping serviceHandler; loadPrice and prepareCustomer build their own reply
        /// Messenger over the same handler, so replies reach HandleMessage either way.
        /// </summary>
        private Messenger messenger;
        /// <summary>
        /// Handler whose callback is this activity; created on the UI thread, it delivers service
        /// replies and timeout messages to HandleMessage there and is also used to post delayed UI
        /// work such as re-enabling the calculate button.
        /// </summary>
        private Handler serviceHandler;
        /// <summary>
        /// Bus subscription for event "10002"; it is built in OnCreate but registered only from
        /// OnResume to OnPause, so bus events that arrive while the activity is paused are not
        /// handled here.
        /// </summary>
        private DSoft.Messaging.MessageBusEventHandler messageEventHandler;
        /// <summary>
        /// Saved instance state kept from OnCreate; LoadOrdersData restores the orders from it when
        /// it is present and otherwise reads App.OrderViewList.
        /// </summary>
        private Bundle bundle;
        /// <summary>
        /// Lets the promotion-usage rollback in DeleteCacheByOrderPromotion run at most once for
        /// each instance of this activity.
        /// </summary>
        private bool isRunFirstByOrder = true;
        /// <summary>
        /// Prefix that sortPriceProduct puts on the keys holding values summed over two service
        /// lines of one product; onPriceDataLoaded reads the same prefixed keys to fill the merged
        /// price entry, so both must use this constant.
        /// </summary>
        public const string MergePrice = "SUM";
        /// <summary>
        /// Result of BindService; while it is false the calculate button shows a toast and sends
        /// nothing.
        /// </summary>
        private bool bindResult;
        /// <summary>
        /// Messenger for the pricing service, set in OnServiceConnected; it stays null until the
        /// binding completes, which is why the calculate button and prepareCustomer check it before
        /// sending.
        /// </summary>
        public Messenger remoteMessenter;
        /// <summary>
        /// The call order matters: InitView must find the buttons before LoadOrdersData sets their
        /// visibility, LoadOrdersData must fill orderViewList and the headers before InitPages
        /// builds pages from them, and the bus handler is only created here, registering waits for
        /// OnResume.
        /// </summary>
        protected override void OnCreate(Bundle bundle) {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.orders_summary);
            // Stored before LoadOrdersData runs, because that method decides between restored and
            // shared orders by checking this field.
            this.bundle = bundle;
            // Passing this as the callback routes every message sent to the handler, including the
            // service replies, into HandleMessage on the thread that created it.
            this.serviceHandler = new Handler(this);
            messenger = new Messenger(serviceHandler);
            sfa_menu = new SFAMenu(this);
            InitView();
            LoadOrdersData();
            InitPages();
            bindPriceService();
            // The event payload is expected to be an object array holding a bool and a page index;
            // the casts below throw if another shape arrives.
            messageEventHandler = new MessageBusEventHandler() {
                EventId = "10002",
                EventAction = (sender, evet) => {
                    // An answer to the calculate request arrived, so the first timeout is
                    // cancelled before it can show the failure toast.
                    if (serviceHandler.HasMessages(CALCULATE_TIME_OUT_WHAT)) {
                        serviceHandler.RemoveMessages(CALCULATE_TIME_OUT_WHAT);
                    }
                    object[] result = evet.Data;
                    var bindComplete = (bool)result[0];
                    var index = (int)result[1];
                    // On success the second timeout is armed before the request goes out, so a
                    // service that never replies still ends in the failure toast after 60 seconds;
                    // on failure or an index of -1 the timeout message is sent at once, which
                    // dismisses the progress dialog and shows the same toast.
                    if (bindComplete && index != -1) {
                        serviceHandler.SendEmptyMessageDelayed(CALCULATE_TIME_OUT_SERVICE_WHAT, 60 * 1000);
                        loadPrice(index);
                    } else {
                        serviceHandler.SendEmptyMessage(CALCULATE_TIME_OUT_WHAT);
                    }
                }
            };
        }
        /// <summary>
        /// Saves the whole order list as one serialized string under "orderViewList";
        /// LoadOrdersData reads that key back with the matching deserializer when the activity is
        /// recreated, so the two key strings must stay equal.
        /// </summary>
        protected override void OnSaveInstanceState(Bundle outState) {
            base.OnSaveInstanceState(outState);
            if (outState != null) {
                if (orderViewList != null) {
                    String strOrdersLists = JsonSerialization.WriteObjectToXmlString(orderViewList);
                    outState.PutString("orderViewList", strOrdersLists);
                }
            }
        }

        /// <summary>
        /// The progress dialog shown here is closed by OnServiceConnected or OnServiceDisconnected.
        /// The intent sets both the action and the target package, and AutoCreate has the system
        /// create the service if it is not running; the returned flag is kept in bindResult for the
        /// calculate button.
        /// </summary>
        protected void bindPriceService() {
            _progressDialog = new SFADialog(this, true);
            _progressDialog.SetMessage("Binding price service......");
            _progressDialog.Show();
            Intent serviceIntent = new Intent("taldaLor.Pricing.Service");
            serviceIntent.SetPackage("taldaLor.Pricing.Service");
            bindResult = BindService(serviceIntent, this, Bind.AutoCreate);
        }

        /// <summary>
        /// Resets the App-wide saved product lists and search conditions for order taking, trade
        /// returns and stock count. Being private and not an override, it runs only where this
        /// class calls it, which is before DoAdd, DoEdit and AfterDoNext leave this screen.
        /// </summary>
        private void OnStop() {
            App.SavedProductForOrdersList = new ObservableCollection<ORDERLINEVIEW>();
            App.strConditionForOrderTakingList = string.Empty;

            App.SavedProductForTradeReturnsList = new ObservableCollection<ORDERLINEVIEW>();
            App.strConditionForTradeReturnsList = string.Empty;

            App.strConditionForStockCountList = string.Empty;
            App.SavedProductForStockCountList = new ObservableCollection<PRODUCTVIEW>();
        }

        /// <summary>
        /// Deregistering here pairs with the registration in OnResume, so the bus handler is never
        /// registered twice for one activity.
        /// </summary>
        protected override void OnPause() {
            MessageBus.Default.DeRegister(messageEventHandler);
            base.OnPause();
        }

        protected override void OnResume() {
            MessageBus.Default.Register(messageEventHandler);
            base.OnResume();
        }

        protected override void OnDestroy() {
            UnbindPriceService(this);
            base.OnDestroy();
        }
        /// <summary>
        /// Connects the four action buttons and the navigation bar. The bar's back arrow runs
        /// DoNext, the same path as the hardware back key, so leaving this screen always goes
        /// through the delivery date, purchase order and price checks; the right image opens the
        /// menu filled by LoadOrdersData.
        /// </summary>
        private void InitView() {
            _btnAdd = FindViewById<Button>(Resource.Id.orders_summary_add);
            _btnDelete = FindViewById<Button>(Resource.Id.orders_summary_delete);
            _btnEdit = FindViewById<Button>(Resource.Id.orders_summary_edit);
            _btnNext = FindViewById<Button>(Resource.Id.orders_summary_next);
            _btnAdd.Click += (sender, e) => DoAdd();
            _btnDelete.Click += (sender, e) => DoDelete();
            _btnEdit.Click += (sender, e) => DoEdit();
            _btnNext.Click += (sender, e) => DoNext();
            var navigationbutton = FindViewById<UserControls.SFANavigationBar>(Resource.Id.OrderSummaryNavigationBar);
            navigationbutton.BackClick += (sender, e) => DoNext();
            navigationbutton.NextClick += (sender, e) => sfa_menu.Show(navigationbutton.rightImg);
        }

        /// <summary>
        /// Builds one page per order: expandable sections, header fields, ship-to spinner, a
        /// default delivery date with a validated date picker, columns chosen by template and order
        /// type, the product list adapter, CS/EA totals, calculate and print buttons and any stored
        /// price summary. The finished views go to the pager, and the starting page follows
        /// App.OrderOperateType.
        /// </summary>
        private void InitPages() {
            // LoadOrdersData leaves the list null when there is saved state without the
            // "orderViewList" key, or when App.OrderViewList is null; then no page is built.
            if (orderViewList == null) {
                return;
            }
            _progressDialog = new SFADialog(this, true);
            _progressDialog.SetCancelable(false);

            pager = FindViewById<ViewPager>(Resource.Id.orders_summary_viewPager);

            tabindicator = FindViewById<PagerSlidingTabStrip>(Resource.Id.orders_summary_tabindicator);

            // The loop index i is both the page position and the order index; it is stored in the
            // Tag of the ship-to spinner and the calculate button so their handlers can find the
            // order, and DoDelete rewrites those tags after a page is removed.
            for (var i = 0; i < orderViewList.Count; i++) {
                EventHandler<AdapterView.ItemSelectedEventArgs> OnShopToItemSeleted = null;
                var item = orderViewList[i];
                View view = LayoutInflater.From(this).Inflate(Resource.Layout.orders_summary_content, null);
                TextView orderheaderhader = view.FindViewById<TextView>(Resource.Id.orderheaderhader);
                LinearLayout orderheadercontent = view.FindViewById<LinearLayout>(Resource.Id.orderheadercontent);
                TextView orderProductListHeader = view.FindViewById<TextView>(Resource.Id.orders_summary_productlist);
                TextView orderPriceHeader = view.FindViewById<TextView>(Resource.Id.orders_summary_price);
                View orderPriceLayout = view.FindViewById(Resource.Id.orderprice);
                View orderProductListLayout = view.FindViewById(Resource.Id.orderProductListLayout);
                ScrollListView orderProductList = view.FindViewById<ScrollListView>(Resource.Id.order_search_productlist);
                // Each section header toggles its own content between Gone and Visible; the three
                // sections are independent of each other.
                orderheaderhader.Click += (sender, e) => {
                    LinearLayout ll = orderheadercontent;
                    ll.Visibility = ll.Visibility == ViewStates.Gone ? ViewStates.Visible : ViewStates.Gone;
                };
                orderProductListHeader.Click += (sender, e) => {
                    orderProductListLayout.Visibility = orderProductListLayout.Visibility == ViewStates.Gone
                        ? ViewStates.Visible : ViewStates.Gone;
                };
                // When the price section opens, the scroll to the bottom is posted through the
                // handler so it runs after the new layout is measured and the section actually
                // comes into view; the ScrollView is looked up on the activity, not on the page.
                orderPriceHeader.Click += (sender, e) => {
                    orderPriceLayout.Visibility = orderPriceLayout.Visibility == ViewStates.Gone ? ViewStates.Visible : ViewStates.Gone;
                    if (orderPriceLayout.Visibility == ViewStates.Visible) {
                        ScrollView main = FindViewById<ScrollView>(Resource.Id.orders_summary_scroll);
                        serviceHandler.Post(() => main.FullScroll(FocusSearchDirection.Down));
                    }
                };
                // The delivery type "DD" selects the SR template; otherwise the template depends
                // on whether App.PromotionCurrentInfo holds any entries. The same template decides
                // which columns are hidden in the header row below and in every product row of
                // OrderDetailAdapter.
                OrderTemplate orderTemlate;
                if (item.Orderheaderview.DeliveryType.Trim().Equals("DD")) {
                    orderTemlate = OrderTemplate.SR;
                } else {
                    var _HadPromotion = App.PromotionCurrentInfo.Count > 0;
                    if (_HadPromotion) {
                        orderTemlate = OrderTemplate.DSRHasPromotion;
                    } else {
                        orderTemlate = OrderTemplate.DSRNoPromotion;
                    }
                }
                // The icon size is two fifths of the image-size dimension; the cast applies to
                // size before the multiplication, so all the arithmetic is integer. Example: 47.9
                // becomes 47, times 2 is 94, divided by 5 is 18 pixels.
                float size = this.Resources.GetDimension(Resource.Dimension.cshop_list_image_size);
                int textPadding = (int)size * 2 / 5;
                TextView cshop_list_name = view.FindViewById<TextView>(Resource.Id.orderheader_outlet);
                TextView order_name = view.FindViewById<TextView>(Resource.Id.orderheader_merchandiser);
                TextView orderheader_distributor = view.FindViewById<TextView>(Resource.Id.orderheader_distributor);
                TextView orderheader_order_date = view.FindViewById<TextView>(Resource.Id.orderheader_order_date);
                TextView orderheader_order_type = view.FindViewById<TextView>(Resource.Id.orderheader_order_type);
                TextView orderheader_delivery_day = view.FindViewById<TextView>(Resource.Id.orderheader_delivery_day);
                EditText orderheader_deliverydate = view.FindViewById<EditText>(Resource.Id.orderheader_deliverydate);
                var orderheader_date_drawable = this.Resources.GetDrawable(Resource.Drawable.ICON_CALENDAR);
                orderheader_date_drawable.SetBounds(0, 0, textPadding, textPadding);
                orderheader_deliverydate.SetCompoundDrawables(null, null, orderheader_date_drawable, null);
                EditText orderheader_ponumber = view.FindViewById<EditText>(Resource.Id.orderheader_ponumber);
                EditText orderheader_drivermessage = view.FindViewById<EditText>(Resource.Id.orderheader_drivermessage);
                TextView orderheader_shopto_text = view.FindViewById<TextView>(Resource.Id.orderheader_shopto_text);
                FrameLayout orderheader_shopto_layout = view.FindViewById<FrameLayout>(Resource.Id.orderheader_shopto_layout);
                Spinner orderheader_shopto_value = view.FindViewById<Spinner>(Resource.Id.orderheader_shopto_value);
                // The three ship-to views follow ShopToListVisibility, which LoadOrdersData sets
                // from the visit customer's delivery type.
                orderheader_shopto_text.Visibility = item.Orderheaderview.ShopToListVisibility
                    ? ViewStates.Visible : ViewStates.Gone;
                orderheader_shopto_layout.Visibility = item.Orderheaderview.ShopToListVisibility
                    ? ViewStates.Visible : ViewStates.Gone;
                orderheader_shopto_value.Visibility = item.Orderheaderview.ShopToListVisibility
                    ? ViewStates.Visible : ViewStates.Gone;
                if (item.Orderheaderview.ShopToListVisibility) {
                    if (item.Orderheaderview.ShopToList == null) { return; }
                    // Spinner positions match ShopToList indexes one to one, because the display
                    // strings are built in list order from FORMAT_SHIP_TO_NAME.
                    List<string> shopToValues = new List<string>();
                    foreach (var shipTo in item.Orderheaderview.ShopToList) {
                        shopToValues.Add(shipTo.FORMAT_SHIP_TO_NAME);
                    }
                    ArrayAdapter<string> typeAdapter = new ArrayAdapter<string>(this,
                        Resource.Layout.odertask_edit_spinner_checkedtextview, shopToValues);
                    orderheader_shopto_value.Adapter = typeAdapter;
                    // The spinner position is computed again from the selected item with Equals,
                    // not taken from ShopToListSelectedIndex; the last matching entry wins, and
                    // position 0 is used when nothing matches.
                    int shopToIndex = 0;
                    for (int shopIndex = 0; shopIndex < item.Orderheaderview.ShopToList.Count; shopIndex++) {
                        if (item.Orderheaderview.ShopToList[shopIndex].Equals(item.Orderheaderview.ShopToListSelectedItem)) {
                            shopToIndex = shopIndex;
                        }
                    }
                    orderheader_shopto_value.Tag = i;
                    orderheader_shopto_value.SetSelection(shopToIndex);
                    // The page index comes from the spinner Tag, which DoDelete keeps current, and
                    // the selection is written into App.OrderViewList at that index. The list is
                    // assigned back to itself so its property setter runs again.
                    orderheader_shopto_value.ItemSelected += (OnShopToItemSeleted = (sender, e) => {
                        var finalSpinner = (sender as Spinner);
                        if (finalSpinner == null) { return; }
                        var index = (int)finalSpinner.Tag;
                        var selectedItem = item.Orderheaderview.ShopToList[e.Position];
                        if (selectedItem != null) {
                            taldaLor.SFA.Shared.Utility.App.OrderViewList[index].Orderheaderview.ShopToListSelectedItem = selectedItem;
                            taldaLor.SFA.Shared.Utility.App.OrderViewList[index].Orderheaderview.ShopToListSelectedIndex = e.Position;
                            taldaLor.SFA.Shared.Utility.App.OrderViewList = taldaLor.SFA.Shared.Utility.App.OrderViewList;
                        }
                    });
                }
                // The visit customer is looked up again for each page; only the first record
                // returned is used, and when the search returns null the delivery-day default and
                // label are skipped.
                var _customercollection = new DAL_CUSTOMER().SearchCustomerInfo(taldaLor.SFA.Shared.Utility.App.VisitCustomerInfo.CUSTOMER_ID);
                CUSTOMERSVIEW _customer = _customercollection == null ? null : _customercollection[0];
                if (_customer != null) {
                    // An empty SHIP_CONDITIONS is replaced by "1" on the fetched record, so every
                    // later use on this page, including the date picker check, treats it as one
                    // delivery day.
                    if (string.IsNullOrEmpty(_customer.SHIP_CONDITIONS)) {
                        _customer.SHIP_CONDITIONS = "1";
                    }
                    var delivery_day = Convert.ToInt32(_customer.SHIP_CONDITIONS);

                    // Without a requested date, the default is the order date moved forward
                    // SHIP_CONDITIONS days, with an extra day added whenever a step lands on
                    // Sunday. Example: Friday order with 2 days gives Saturday, then Sunday, which
                    // is moved on to Monday.
                    if (string.IsNullOrEmpty(item.Orderheaderview.ReQ_delivery_Date)) {
                        var deliveryDate = Convert.ToDateTime(item.Orderheaderview.Order_Date);
                        for (var j = 1; j <= delivery_day; j++) {
                            deliveryDate = deliveryDate.AddDays(1);
                            if (deliveryDate.DayOfWeek == DayOfWeek.Sunday) {
                                deliveryDate = deliveryDate.AddDays(1);
                            }
                        }
                        item.Orderheaderview.ReQ_delivery_Date = deliveryDate.ToString("yyyy-MM-dd");
                    } else {
                        var deliveryDate = Convert.ToDateTime(item.Orderheaderview.ReQ_delivery_Date);
                        if (deliveryDate.DayOfWeek == DayOfWeek.Sunday) {
                            deliveryDate = deliveryDate.AddDays(1);
                        }
                        item.Orderheaderview.ReQ_delivery_Date = deliveryDate.ToString("yyyy-MM-dd");
                    }

                    // SHIP_CONDITIONS was defaulted above, so this is its number; the second
                    // format argument adds the plural "s" for more than one day. Example: 1 gives
                    // no suffix, 3 gives "s".
                    var count_DeliveryDay = _customer.SHIP_CONDITIONS != string.Empty ? Convert.ToInt32(_customer.SHIP_CONDITIONS) : 0;
                    orderheader_delivery_day.Text = string.Format(GetString(Resource.String.delivery_days), count_DeliveryDay,
                        (count_DeliveryDay > 1 ? "s" : ""));
                }
                orderheader_deliverydate.Text =
                    Convert.ToDateTime(item.Orderheaderview.ReQ_delivery_Date).ToString("yyyy-MM-dd");
                // The picker opens at the current requested date; Android counts picker months
                // from zero, so Month - 1 is passed, and the callback's Date already carries the
                // usual one-based month.
                orderheader_deliverydate.Click += delegate(object sender, EventArgs e) {
                    DateTime curDate = Convert.ToDateTime(item.Orderheaderview.ReQ_delivery_Date);
                    DatePickerDialog dialog = new DatePickerDialog(this,
                        (sender_dp, e_dp) => {
                            var dp = sender_dp as DatePicker;
                            if (dp == null) { return; }
                            if (!dp.SpinnersShown) {
                                return;
                            }
                            var delivery_date = e_dp.Date.ToString("yyyy-MM-dd");
                            // The checks below run in the same order as CheckDeliveryDate: Sunday,
                            // DateHelper.compareDefferences, the customer's minimum lead time,
                            // then the 14-day limit. Each failure shows a "【header】message" dialog
                            // and returns, leaving both the field and ReQ_delivery_Date unchanged;
                            // the header and order date come from the page the pager currently
                            // shows.
                            if (e_dp.Date.DayOfWeek == DayOfWeek.Sunday) {
                                var strMsgUpdate = string.Format("【{0}】{1}"
                                    , orderViewList[pager.CurrentItem].Orderheaderview.Header
                                    , GetString(Resource.String.error_delivery_date_3));
                                var _dialogUpdate = new SFADialog(this);
                                _dialogUpdate.SetTitle(Resource.String.info_title);
                                _dialogUpdate.SetMessage(strMsgUpdate);
                                _dialogUpdate.SetCancelable(false);
                                _dialogUpdate.SetNegativeButton(Resource.String.dialog_button_confirm, delegate(object senderb, EventArgs eb) {
                                    return;
                                });
                                _dialogUpdate.Show();
                                return;
                            }
                            if (!string.IsNullOrEmpty(delivery_date)) {
                                var order_date = orderViewList[pager.CurrentItem].Orderheaderview.Order_Date;
                                if (!string.IsNullOrEmpty(order_date) && !string.IsNullOrEmpty(delivery_date)) {
                                    // A true result from DateHelper.compareDefferences for the
                                    // order date and the chosen date rejects the choice with
                                    // error_delivery_date before the lead time is examined.
                                    if (taldaLor.SFA.Shared.Utility.DateHelper.compareDefferences(order_date, delivery_date)) {
                                        var strMsgUpdate = string.Format("【{0}】{1}"
                                            , orderViewList[pager.CurrentItem].Orderheaderview.Header
                                            , GetString(Resource.String.error_delivery_date));
                                        var _dialogUpdate = new SFADialog(this);
                                        _dialogUpdate.SetTitle(Resource.String.info_title);
                                        _dialogUpdate.SetMessage(strMsgUpdate);
                                        _dialogUpdate.SetCancelable(false);
                                        _dialogUpdate.SetNegativeButton(Resource.String.dialog_button_confirm, delegate(object senderb, EventArgs eb) {
                                            return;
                                        });
                                        _dialogUpdate.Show();
                                        return;
                                    }
                                    // Lead time counts calendar days after the order date until
                                    // SHIP_CONDITIONS non-Sunday days have passed; intDays ends
                                    // one past the last day looked at. Example: Friday order, 2
                                    // days: Saturday counts, Sunday is skipped, Monday counts,
                                    // intDays ends at 4, so at least 3 days are required. A value
                                    // of 0 or less leaves intDays at 1, requiring 0 days.
                                    if (_customer != null && !string.IsNullOrEmpty(_customer.SHIP_CONDITIONS)) {
                                        var dayOfAfter = Convert.ToInt32(_customer.SHIP_CONDITIONS);

                                        var intDays = 1;

                                        if (dayOfAfter <= 0) {
                                            dayOfAfter = 0;
                                        } else {
                                            long datOfVisit = 0;
                                            DateTime ti = DateTime.Parse(order_date);
                                            while (datOfVisit < dayOfAfter) {
                                                DateTime method1 = ti.AddDays(intDays);
                                                if (method1.DayOfWeek != DayOfWeek.Sunday) {
                                                    datOfVisit++;
                                                }
                                                intDays++;
                                            }
                                        }
                                        // The difference is taken with the chosen date first and
                                        // the order date second, then compared with the required
                                        // day count intDays - 1.
                                        var intDefferencesOrderDays = taldaLor.SFA.Shared.Utility.DateHelper.getDefferences(
                                            delivery_date, DateTime.Parse(order_date).ToString("yyyy-MM-dd"));
                                        if (intDefferencesOrderDays < (intDays - 1)) {
                                            var strMsgUpdate = string.Format("【{0}】{1}"
                                                , orderViewList[pager.CurrentItem].Orderheaderview.Header
                                                , GetString(Resource.String.error_delivery_date_2));
                                            var _dialogUpdate = new SFADialog(this);
                                            _dialogUpdate.SetTitle(Resource.String.info_title);
                                            _dialogUpdate.SetMessage(strMsgUpdate);
                                            _dialogUpdate.SetCancelable(false);
                                            _dialogUpdate.SetNegativeButton(Resource.String.dialog_button_confirm, delegate(object senderb, EventArgs eb) {
                                                return;
                                            });
                                            _dialogUpdate.Show();
                                            return;
                                        }
                                    }
                                    // Here the arguments are reversed, order date first, and a
                                    // result below -14 rejects the date with
                                    // error_delivery_date_1.
                                    var intDefOrderDays = taldaLor.SFA.Shared.Utility.DateHelper.getDefferences(
                                            order_date, delivery_date);
                                    if (intDefOrderDays < -14) {
                                        var strMsgUpdate = string.Format("【{0}】{1}"
                                            , orderViewList[pager.CurrentItem].Orderheaderview.Header
                                            , GetString(Resource.String.error_delivery_date_1));
                                        var _dialogUpdate = new SFADialog(this);
                                        _dialogUpdate.SetTitle(Resource.String.info_title);
                                        _dialogUpdate.SetMessage(strMsgUpdate);
                                        _dialogUpdate.SetCancelable(false);
                                        _dialogUpdate.SetNegativeButton(Resource.String.dialog_button_confirm, delegate(object senderb, EventArgs eb) {
                                            return;
                                        });
                                        _dialogUpdate.Show();
                                        return;
                                    }
                                }
                            }
                            // Only a date that passed every check reaches this point; the text
                            // field and the header's ReQ_delivery_Date are written together so the
                            // later checks see the same value.
                            orderheader_deliverydate.Text = e_dp.Date.ToString("yyyy-MM-dd");
                            item.Orderheaderview.ReQ_delivery_Date = orderheader_deliverydate.Text;
                        }, curDate.Year, curDate.Month - 1, curDate.Day);
                    dialog.Show();
                };
                cshop_list_name.Text = item.Orderheaderview.CustomerName;
                order_name.Text = item.Orderheaderview.CustomerCode;
                orderheader_distributor.Text = item.Orderheaderview.Distributor;
                orderheader_order_date.Text = item.Orderheaderview.Order_Date;
                orderheader_order_type.Text = GetOrderTypeDescription(item.Orderheaderview.OrderType);
                orderheader_ponumber.Text = item.Orderheaderview.Purchase_order;
                // The purchase order and driver message are copied into the header on every text
                // change, so CheckPurchaseOrder, DoEdit and saving read the typed text without any
                // explicit save step.
                orderheader_ponumber.TextChanged += (sender, e) => item.Orderheaderview.Purchase_order = orderheader_ponumber.Text;
                orderheader_drivermessage.Text = item.Orderheaderview.ADDITIONAL_INFO;
                orderheader_drivermessage.TextChanged += (sender, e) => item.Orderheaderview.ADDITIONAL_INFO = orderheader_drivermessage.Text;
                TextView orderheader_discount = view.FindViewById<TextView>(Resource.Id.orderheader_discount);
                TextView tv_promotionName = view.FindViewById<TextView>(Resource.Id.order_search_promotion_header_1);
                TextView tv_CsName = view.FindViewById<TextView>(Resource.Id.order_search_promotion_header_3);
                TextView tv_EaName = view.FindViewById<TextView>(Resource.Id.order_search_promotion_header_4);
                TextView tv_ReasonName = view.FindViewById<TextView>(Resource.Id.order_search_promotion_header_5);
                // Hides the header columns that OrderDetailAdapter.GetView hides in each row for
                // the same template, so the header stays aligned with the rows.
                switch (orderTemlate) {
                    case OrderTemplate.SR:
                        tv_promotionName.Visibility = ViewStates.Gone;
                        tv_EaName.Visibility = ViewStates.Gone;
                        break;
                    case OrderTemplate.DSRNoPromotion:
                        tv_promotionName.Visibility = ViewStates.Gone;
                        break;
                    case OrderTemplate.DSRHasPromotion:
                        if (!taldaLor.SFA.Shared.Utility.App.IsPromotionEnabled) {
                            tv_promotionName.Visibility = ViewStates.Gone;
                        }
                        break;
                }
                // Column choice by order type, matching GetView: "0" shows CS without reason, "3"
                // shows CS with reason, "1" shows EA with reason, "2" shows EA only, "4" shows EA
                // and CS; any other type leaves the layout defaults.
                switch (item.Orderheaderview.OrderType) {
                    case "0":
                        tv_CsName.Visibility = ViewStates.Visible;
                        tv_ReasonName.Visibility = ViewStates.Gone;
                        break;
                    case "3":
                        tv_CsName.Visibility = ViewStates.Visible;
                        tv_ReasonName.Visibility = ViewStates.Visible;
                        break;
                    case "1":
                        tv_EaName.Visibility = ViewStates.Visible;
                        tv_CsName.Visibility = ViewStates.Gone;
                        tv_ReasonName.Visibility = ViewStates.Visible;
                        break;
                    case "2":
                        tv_EaName.Visibility = ViewStates.Visible;
                        tv_CsName.Visibility = ViewStates.Gone;
                        tv_ReasonName.Visibility = ViewStates.Gone;
                        break;
                    case "4":
                        tv_EaName.Visibility = ViewStates.Visible;
                        tv_CsName.Visibility = ViewStates.Visible;
                        tv_ReasonName.Visibility = ViewStates.Gone;
                        break;
                }

                // For types "3", "1", "2" and "4" the header row is taken out of its horizontal
                // scroll view and put back at the scroll view's old position in the parent, so it
                // no longer scrolls sideways; the index is read before any removal so the position
                // is kept. The product name column then fills the width and the price and header
                // field layouts are hidden.
                switch (item.Orderheaderview.OrderType) {
                    case "3":
                    case "1":
                    case "2":
                    case "4":
                        view.FindViewById(Resource.Id.orderheader_id_td_dd).Visibility = ViewStates.Gone;
                        view.FindViewById(Resource.Id.orderheader_id_td_def).Visibility = ViewStates.Gone;
                        var horizontalScrollView = view.FindViewById<HorizontalScrollView>(Resource.Id.horizontal_scroll_header);
                        var pv = horizontalScrollView.Parent as ViewGroup;
                        var index = pv.IndexOfChild(horizontalScrollView);
                        var linearLayoutView = (pv as View).FindViewById<LinearLayout>(Resource.Id.linear_header);
                        (horizontalScrollView as ViewGroup).RemoveView(linearLayoutView);
                        pv.RemoveView(horizontalScrollView);
                        pv.AddView(linearLayoutView, index);
                        var columnWidth = view.FindViewById<LinearLayout>(Resource.Id.linear_header_productname);
                        columnWidth.LayoutParameters.Width = ViewGroup.LayoutParams.MatchParent;
                        columnWidth.RequestLayout();
                        columnWidth.LayoutParameters.Width = ViewGroup.LayoutParams.MatchParent;
                        columnWidth.RequestLayout();
                        columnWidth.FindViewById(Resource.Id.order_search_products_content_unit).Visibility = ViewStates.Gone;
                        columnWidth.FindViewById(Resource.Id.order_search_products_content_retail_price).Visibility = ViewStates.Gone;
                        columnWidth.FindViewById(Resource.Id.order_search_products_content_profit).Visibility = ViewStates.Gone;
                        columnWidth.FindViewById(Resource.Id.orderheader_fgvalidationLayout).Visibility = ViewStates.Gone;
                        columnWidth.FindViewById(Resource.Id.order_search_products_content_adjustment).Visibility = ViewStates.Gone;
                        columnWidth.FindViewById(Resource.Id.orderheader_shahloLayout).Visibility = ViewStates.Gone;
                        columnWidth.FindViewById(Resource.Id.orderheader_ponumberLayout).Visibility = ViewStates.Gone;
                        columnWidth.FindViewById(Resource.Id.orderheader_drivermessageLayout).Visibility = ViewStates.Gone;
                        columnWidth.FindViewById(Resource.Id.orderheader_shoptoLayout).Visibility = ViewStates.Gone;
                        columnWidth.FindViewById(Resource.Id.orderheader_allownegativestockLayout).Visibility = ViewStates.Gone;
                        columnWidth.FindViewById(Resource.Id.orderheader_remarkLayout).Visibility = ViewStates.Gone;
                        break;
                }

                // The adapter receives this order's FormatOrderlineviews and OrderPrices list
                // objects themselves; onPriceDataLoaded changes these same lists and then notifies
                // the adapter.
                OrderDetailAdapter ordersAdapter = new OrderDetailAdapter(this, item.FormatOrderlineviews, item.OrderPrices, orderTemlate, item.Orderheaderview.OrderType);
                orderProductList.Adapter = ordersAdapter;
                TextView grosstextview = view.FindViewById<TextView>(Resource.Id.order_search_grossprice_text);
                // CS and EA totals over all product lines: empty text counts as 0, and text
                // TryParse cannot read also leaves 0 because the out value is reset on failure.
                // Example: CS values "2", "" and "3x" add up to 2.
                int cs = 0;
                int ea = 0;
                foreach (var product in item.FormatOrderlineviews) {
                    if (product.CS != null) {
                        try {
                            var gcs = 0;
                            int.TryParse(string.IsNullOrEmpty(product.CS) ? "0" : product.CS, out gcs);
                            cs += gcs;
                        } catch (Exception ex) {
                            taldaLor.SFA.Shared.Utility.Log.Exception(ex);
                        }
                    }
                    if (product.EA != null) {
                        try {
                            var gea = 0;
                            int.TryParse(string.IsNullOrEmpty(product.EA) ? "0" : product.EA, out gea);
                            ea += gea;
                        } catch (Exception ex) {
                            taldaLor.SFA.Shared.Utility.Log.Exception(ex);
                        }
                    }
                }
                // The whole text is orange and bold, then each number is recoloured green.
                // Example: "12 CS / 5 EA" marks 0 to 2 for CS; "/ " is found at 6, so EA runs from
                // 8 to 9.
                var gross = "{0} CS / {1} EA";
                gross = string.Format(gross, cs, ea);
                SpannableStringBuilder ssbGross = new SpannableStringBuilder(gross);
                ForegroundColorSpan fcsAll = new ForegroundColorSpan(Resources.GetColor(Resource.Color.OrangeUI));
                ssbGross.SetSpan(fcsAll, 0, gross.Length, SpanTypes.ExclusiveExclusive);
                StyleSpan ss = new StyleSpan(TypefaceStyle.Bold);
                ssbGross.SetSpan(ss, 0, gross.Length, SpanTypes.ExclusiveExclusive);
                ForegroundColorSpan fcsCS = new ForegroundColorSpan(Resources.GetColor(Resource.Color.GreenUI));
                int csStart = 0;
                int csEnd = csStart + cs.ToString().Length;
                ssbGross.SetSpan(fcsCS, csStart, csEnd, SpanTypes.ExclusiveExclusive);
                ForegroundColorSpan fcsEA = new ForegroundColorSpan(Resources.GetColor(Resource.Color.GreenUI));
                int eaStart = gross.IndexOf("/ ") + 2;
                int eaEnd = eaStart + ea.ToString().Length;
                ssbGross.SetSpan(fcsEA, eaStart, eaEnd, SpanTypes.ExclusiveExclusive);

                grosstextview.SetText(ssbGross, TextView.BufferType.Normal);
                // The button Tag is the page index, rewritten by DoDelete after a page is removed.
                // Each tap disables the button for one second to absorb double taps, checks the
                // binding, the service messenger and that the order has products, then shows a
                // non-cancelable dialog and posts event "10001" carrying the reply event id
                // "10002" and the page index. The 60-second timeout armed at the end ends in a
                // failure toast if no "10002" event clears it.
                Button price_calculate = view.FindViewById<Button>(Resource.Id.order_summary_price_calc);
                var drawableCalc = this.Resources.GetDrawable(Resource.Drawable.ICON_CALCULATOR);
                drawableCalc.SetBounds(0, 0, textPadding, textPadding);
                price_calculate.SetCompoundDrawables(drawableCalc, null, null, null);
                price_calculate.Tag = i;
                price_calculate.Click += delegate {
                    price_calculate.Clickable = false;
                    serviceHandler.PostDelayed(() => price_calculate.Clickable = true, 1000);
                    if (!bindResult) {
                        Toast.MakeText(this, Resource.String.price_not_connect_1, ToastLength.Long).Show();
                        return;
                    }
                    if (remoteMessenter == null) {
                        Toast.MakeText(this, Resource.String.price_not_connect_2, ToastLength.Long).Show();
                        return;
                    }
                    var pageIndex = (int)price_calculate.Tag;
                    if (orderViewList[pageIndex].FormatOrderlineviews.Count == 0) {
                        Toast.MakeText(this, "No Product to calculate!", ToastLength.Long).Show();
                        return;
                    }
                    _progressDialog = new SFADialog(this, true);
                    _progressDialog.SetMessage("Price Calculate...");
                    _progressDialog.SetCancelable(false);
                    _progressDialog.Show();
                    MessageBus.Default.Post("10001", this, new object[] { "10002", pageIndex });
                    serviceHandler.SendEmptyMessageDelayed(CALCULATE_TIME_OUT_WHAT, 60 * 1000);
                };

                Button print = view.FindViewById<Button>(Resource.Id.order_summary_print);
                var drawablePrint = this.Resources.GetDrawable(Resource.Drawable.ICON_PRINTER);
                drawablePrint.SetBounds(0, 0, textPadding, textPadding);
                print.SetCompoundDrawables(drawablePrint, null, null, null);
                // Opens the Bluetooth device list with this activity as handler; the actual
                // printing happens in OnBluetoothDeviceConnected, which prints the page current at
                // that moment.
                print.Click += (
                    sender,
                    e
                ) => new Bluetooch.BluetoochUtils(this, this) {
                    Key = "OrderSummaryPrintNumber"
                }.showList();
                // Shows the totals kept from an earlier calculation or from restored state, so a
                // page built again keeps its figures without recalculating.
                if (item.OrderPriceSum != null) {
                    view.FindViewById<TextView>(Resource.Id.order_summary_subtotal_text).Text = Utils.FormatPrice(item.OrderPriceSum.OrderPrice);
                    view.FindViewById<TextView>(Resource.Id.order_summary_tax_text).Text = Utils.FormatPrice(item.OrderPriceSum.TAX);
                    view.FindViewById<TextView>(Resource.Id.order_summary_discount_text).Text = Utils.FormatPrice(item.OrderPriceSum.DISCOUNT);
                    view.FindViewById<TextView>(Resource.Id.order_summary_freegoods_qty_text).Text = item.OrderPriceSum.FREEGOODSQTY;
                    view.FindViewById<TextView>(Resource.Id.order_summary_freegoods_text).Text = Utils.FormatPrice(item.OrderPriceSum.FREEGOODS);
                    view.FindViewById<TextView>(Resource.Id.order_summary_sales_text).Text = Utils.FormatPrice(item.OrderPriceSum.NETPrice);
                    view.FindViewById<TextView>(Resource.Id.order_summary_retail_text).Text = Utils.FormatPrice(item.OrderPriceSum.RETAIL);
                    view.FindViewById<TextView>(Resource.Id.order_summary_profit_text).Text = Utils.FormatPrice(item.OrderPriceSum.PROFIT);
                    view.FindViewById<TextView>(Resource.Id.order_summary_deposit_text).Text = Utils.FormatPrice(item.OrderPriceSum.DEPOSIT);
                    view.FindViewById<TextView>(Resource.Id.order_summary_margin_text).Text = item.OrderPriceSum.MARGIN;
                }
                // Added in loop order, which keeps pagerViews[i] paired with orderViewList[i].
                pagerViews.Add(view);
                ordersAdapter.NotifyDataSetChanged();
            }
            // The adapter keeps this list object, so later removals in DoDelete are visible to the
            // pager after NotifyDataSetChanged.
            pager.Adapter = new OrderSummaryPagerAdapter(this, pagerViews);
            tabindicator.setViewPager(pager);
            tabindicator.Visibility = ViewStates.Visible;
            // After "Add" or "Delete" the pager opens on the last order, after "Edit" on
            // App.OrderOperateIndex, and for any other value, such as the "Search" set by DoAdd,
            // also on the last order. Example: three orders after an add open page index 2.
            switch (taldaLor.SFA.Shared.Utility.App.OrderOperateType) {
                case "Add":
                    pager.SetCurrentItem(orderViewList.Count - 1, true);
                    return;
                case "Edit":
                    pager.SetCurrentItem(taldaLor.SFA.Shared.Utility.App.OrderOperateIndex, true);
                    return;
                case "Delete":
                    pager.SetCurrentItem(orderViewList.Count - 1, true);
                    return;
            }
            pager.SetCurrentItem(orderViewList.Count - 1, true);
        }

        /// <summary>
        /// Turns the order type codes "0" to "4" into their display strings from resources; any
        /// other code gives an empty string. The pager titles call it with "0".
        /// </summary>
        private string GetOrderTypeDescription(string typeIndex) {
            string str = string.Empty;
            switch (typeIndex)
            {
                case "0":
                    str = GetString(Resource.String.order_type_normal);
                    break;
                case "1":
                    str = GetString(Resource.String.order_type_return);
                    break;
                case "2":
                    str = GetString(Resource.String.order_type_expired);
                    break;
                case "3":
                    str = GetString(Resource.String.order_type_damage);
                    break;
                case "4":
                    str = GetString(Resource.String.order_type_damage_csea);
                    break;
            }
            return str;
        }
        /// <summary>
        /// Chooses the source: with saved state, the list is restored only if the "orderViewList"
        /// key is present; without it, the field points at App.OrderViewList itself. It then
        /// rebuilds the menu and buttons, numbers the headers, sets the ship-to data and resets the
        /// section flags. DoDelete calls it again after a removal so numbering and buttons follow
        /// the shorter list.
        /// </summary>
        private void LoadOrdersData() {
            if (bundle != null) {
                if (bundle.ContainsKey("orderViewList")) {
                    string strOrdersLists = bundle.GetString("orderViewList");
                    orderViewList = JsonSerialization.ReadSerializationFromXmlString<ObservableCollection<ORDERVIEW>>(strOrdersLists);
                }
            } else {
                orderViewList = taldaLor.SFA.Shared.Utility.App.OrderViewList;
            }
            if (orderViewList == null) {
                return;
            }
            // The menu is cleared first because this method runs again after every delete; without
            // it the menu entries would pile up.
            sfa_menu.ClearItems();
            // With no orders only Add and Next are offered and Edit and Delete become invisible,
            // since both of them work on the current page.
            if (this.orderViewList.Count == 0) {
                sfa_menu.addItem(Resource.Drawable.ICON_ADD, GetString(Resource.String.menu_add), (sender, e) => DoAdd());
                sfa_menu.addItem(Resource.Drawable.ICON_PROCESS, GetString(Resource.String.menu_next), (sender, e) => DoNext());
                _btnAdd.Visibility = ViewStates.Visible; _btnDelete.Visibility = ViewStates.Invisible;
                _btnEdit.Visibility = ViewStates.Invisible; _btnNext.Visibility = ViewStates.Visible;
                return;
            } else {
                sfa_menu.addItem(Resource.Drawable.ICON_ADD, GetString(Resource.String.menu_add), (sender, e) => DoAdd());
                sfa_menu.addItem(Resource.Drawable.ICON_EDIT, GetString(Resource.String.menu_edit), (sender, e) => DoEdit());
                sfa_menu.addItem(Resource.Drawable.ICON_DELETE, GetString(Resource.String.menu_delete), (sender, e) => DoDelete());
                sfa_menu.addItem(Resource.Drawable.ICON_PROCESS, GetString(Resource.String.menu_next), (sender, e) => DoNext());
                _btnAdd.Visibility = ViewStates.Visible; _btnDelete.Visibility = ViewStates.Visible;
                _btnEdit.Visibility = ViewStates.Visible; _btnNext.Visibility = ViewStates.Visible;
            }

            // The ship-to list is read once for the visit customer when its delivery type is "DD"
            // and shared by every order's header.
            ObservableCollection<CUSTOMERSHIPTOVIEW> shopToValues = null;
            if (taldaLor.SFA.Shared.Utility.App.VisitCustomerInfo.DELIVERYTYPE.Trim().Equals("DD")) {
                shopToValues = new DAL_ORDER().SelectCustomerShipTo(taldaLor.SFA.Shared.Utility.App.VisitCustomerInfo.CUSTOMER_ID);
            }
            // Headers are numbered from 1 in list order; a label is put in front only for types
            // "0" and "1", other types get the bare number. Example: a third order of type "2"
            // gets the header "3".
            var index = 0;
            foreach (var orderview in orderViewList) {
                index++;
                var type = string.Empty;
                switch (orderview.Orderheaderview.OrderType) {
                    case "0":
                        type = GetString(Resource.String.order_type_normal);
                        break;
                    case "1":
                        type = GetString(Resource.String.order_type_return);
                        break;
                }
                orderview.Orderheaderview.Header = string.Format("{0}{1}", type, index);
                // With delivery type "DD", an order that has no purchase order and no chosen
                // ship-to gets the first entry. A chosen ship-to is matched in the new list by
                // CUSTOMER_ID and SHIP_TO_CODE; without a match the first entry is used.
                // SingleOrDefault throws if two entries share both values.
                if (taldaLor.SFA.Shared.Utility.App.VisitCustomerInfo.DELIVERYTYPE.Trim().Equals("DD")) {
                    orderview.Orderheaderview.ShopToListVisibility = true;
                    orderview.Orderheaderview.ShopToList = shopToValues;
                    if (string.IsNullOrEmpty(orderview.Orderheaderview.Purchase_order)) {
                        if (orderview.Orderheaderview.ShopToListSelectedItem == null) {
                            if (orderview.Orderheaderview.ShopToList != null
                                && orderview.Orderheaderview.ShopToList.Count > 0) {
                                orderview.Orderheaderview.ShopToListSelectedItem
                                    = orderview.Orderheaderview.ShopToList[0];
                                orderview.Orderheaderview.ShopToListSelectedIndex = 0;
                            }
                        } else {
                            var selectedItem = orderview.Orderheaderview.ShopToList
                                .Where(t => (t.CUSTOMER_ID == orderview.Orderheaderview.ShopToListSelectedItem.CUSTOMER_ID
                                    && t.SHIP_TO_CODE == orderview.Orderheaderview.ShopToListSelectedItem.SHIP_TO_CODE))
                                .SingleOrDefault();
                            if (selectedItem == null
                                && orderview.Orderheaderview.ShopToList != null
                                && orderview.Orderheaderview.ShopToList.Count > 0) {
                                orderview.Orderheaderview.ShopToListSelectedItem
                                    = orderview.Orderheaderview.ShopToList[0];
                                orderview.Orderheaderview.ShopToListSelectedIndex = 0;
                            } else if (orderview.Orderheaderview != null) {
                                orderview.Orderheaderview.ShopToListSelectedItem = selectedItem;
                                // The index is set to 0 here whatever the matched position;
                                // InitPages works out the spinner position from the selected item
                                // instead.
                                orderview.Orderheaderview.ShopToListSelectedIndex = 0;
                            }
                        }
                    } else {
                        var selectedItem = orderview.Orderheaderview.ShopToList
                            .Where(t => (t.CUSTOMER_ID == orderview.Orderheaderview.ShopToListSelectedItem.CUSTOMER_ID
                                && t.SHIP_TO_CODE == orderview.Orderheaderview.ShopToListSelectedItem.SHIP_TO_CODE))
                            .SingleOrDefault();
                        if (selectedItem == null
                            && orderview.Orderheaderview.ShopToList != null
                            && orderview.Orderheaderview.ShopToList.Count > 0) {
                            orderview.Orderheaderview.ShopToListSelectedItem
                                = orderview.Orderheaderview.ShopToList[0];
                            orderview.Orderheaderview.ShopToListSelectedIndex = 0;
                        } else if (orderview.Orderheaderview != null) {
                            orderview.Orderheaderview.ShopToListSelectedItem = selectedItem;
                            orderview.Orderheaderview.ShopToListSelectedIndex = 0;
                        }
                    }
                } else if (orderview.Orderheaderview != null) {
                    orderview.Orderheaderview.ShopToList = null;
                    orderview.Orderheaderview.ShopToListSelectedItem = null;
                    orderview.Orderheaderview.ShopToListSelectedIndex = -1;
                    orderview.Orderheaderview.ShopToListVisibility = false;
                }
                // Each load resets the sections: order detail shown and expanded, order price
                // hidden and collapsed.
                orderview.OrderExpander = new OrderExpanderView() {
                    OrderDetail = true,
                    OrderPrice = false,
                    OrderDetailExpand = true,
                    OrderPriceExpand = false
                };
            }
        }

        /// <summary>
        /// Adding is blocked until every order's delivery date passes CheckDeliveryDate. The
        /// promotion selection is then cleared, the current promotion info is reset from the full
        /// list, and the saved search state is cleared before the order type dialog opens; "Search"
        /// makes InitPages open on the last page later.
        /// </summary>
        private void DoAdd() {
            var strMsg = string.Empty;
            if (!CheckDeliveryDate(ref strMsg)) {
                SFADialog dialog = new SFADialog(this);
                dialog.SetTitle(Resource.String.info_title);
                dialog.SetMessage(strMsg);
                dialog.SetCancelable(false);
                dialog.SetNegativeButton(Resource.String.dialog_button_confirm, delegate(object sender, EventArgs e) { });
                dialog.Show();
                return;
            }
            App.OrderOperateType = "Search";
            taldaLor.SFA.Shared.Utility.App.PromotionSelectedList.Clear();
            // The list is assigned back to itself so that its property setter runs again after
            // Clear.
            taldaLor.SFA.Shared.Utility.App.PromotionSelectedList = taldaLor.SFA.Shared.Utility.App.PromotionSelectedList;
            taldaLor.SFA.Shared.Utility.App.PromotionSelectedInfo = new PRODUCTVIEW();
            taldaLor.SFA.Shared.Utility.App.PromotionCurrentInfo = taldaLor.SFA.Shared.Utility.App.PromotionCurrentAllInfo;
            OnStop();
            OrderTypeDialog dialog1 = new OrderTypeDialog(this);
            dialog1.show();
        }
        /// <summary>
        /// Editing is blocked until the delivery dates pass. Free-goods lines are stripped from the
        /// current order because pricing adds them again, the promotion selection is rebuilt from
        /// lines that carry a Promotion_id, and the header edits are copied into App.OrderViewList
        /// before OrdersActivity is brought to the front.
        /// </summary>
        private void DoEdit() {
            var strMsg = string.Empty;
            if (!CheckDeliveryDate(ref strMsg)) {
                SFADialog dialog = new SFADialog(this);
                dialog.SetTitle(Resource.String.info_title);
                dialog.SetMessage(strMsg);
                dialog.SetCancelable(false);
                dialog.SetNegativeButton(Resource.String.dialog_button_confirm, delegate(object sender, EventArgs e) { });
                dialog.Show();
                return;
            }
            taldaLor.SFA.Shared.Utility.App.PromotionViewSelectionList = new List<ProductPromotionView>();
            List<PRODUCTVIEW> temp = new List<PRODUCTVIEW>();
            var dalProduct = new DAL_PRODUCT();

            // The matches are copied with ToList first, so removing from the collection does not
            // disturb the query still enumerating it.
            var desdataFreeGoods = (from t in orderViewList[pager.CurrentItem].Orderlineviews where t.IsFreeGoods select t).ToList();
            foreach (var deletefograwdata in desdataFreeGoods) {
                orderViewList[pager.CurrentItem].Orderlineviews.Remove(deletefograwdata);
            }
            var desdataFreeGoodsView = (from t in orderViewList[pager.CurrentItem].FormatOrderlineviews where t.IsFreeGoods select t).ToList();
            foreach (var deletefograwdataview in desdataFreeGoodsView) {
                orderViewList[pager.CurrentItem].FormatOrderlineviews.Remove(deletefograwdataview);
            }
            // This and the lines below index App.OrderViewList with the current page, while the
            // removals above used orderViewList; both refer to the same object unless the orders
            // were restored from saved state.
            foreach (var w in taldaLor.SFA.Shared.Utility.App.OrderViewList[pager.CurrentItem].Orderlineviews) {
                if (!string.IsNullOrEmpty(w.Promotion_id)) {
                    var fpv = dalProduct.GetProductPromotionFilterInfoWithID(w.Product_ID);
                    temp.Add(fpv);
                }
            }
            new DAL_PROMOTION().GetProductPromotionViewWithProducts(temp, taldaLor.SFA.Shared.Utility.App.PromotionCurrentInfo, taldaLor.SFA.Shared.Utility.App.OrderViewList[pager.CurrentItem].Orderlineviews);
            // Each entry's PRODUCT_PROMOTION_VIEW is read only after
            // GetProductPromotionViewWithProducts has run on the whole list.
            foreach (var view in temp) {
                taldaLor.SFA.Shared.Utility.App.PromotionViewSelectionList.Add(view.PRODUCT_PROMOTION_VIEW);
            }
            taldaLor.SFA.Shared.Utility.App.PromotionViewSelectionList = taldaLor.SFA.Shared.Utility.App.PromotionViewSelectionList;
            var od = taldaLor.SFA.Shared.Utility.App.OrderViewList[pager.CurrentItem].Orderheaderview;
            if (od != null) {
                taldaLor.SFA.Shared.Utility.App.OrderViewList[pager.CurrentItem].Orderheaderview.ReQ_delivery_Date = orderViewList[pager.CurrentItem].Orderheaderview.ReQ_delivery_Date;
                taldaLor.SFA.Shared.Utility.App.OrderViewList[pager.CurrentItem].Orderheaderview.Purchase_order = orderViewList[pager.CurrentItem].Orderheaderview.Purchase_order;
                taldaLor.SFA.Shared.Utility.App.OrderViewList[pager.CurrentItem].Orderheaderview.ADDITIONAL_INFO = orderViewList[pager.CurrentItem].Orderheaderview.ADDITIONAL_INFO;
                taldaLor.SFA.Shared.Utility.App.OrderViewList = taldaLor.SFA.Shared.Utility.App.OrderViewList;
                App.OrderOperateType = "Edit";
                // The operate type and index tell InitPages which page to open when this screen is
                // shown again.
                App.OrderOperateIndex = pager.CurrentItem;
                App.SelectProductId = string.Empty;
                App.IsClickSearchForOrders = false;
                App.IsClickSearchForTradeReturns = false;
				App.OrderType = od.OrderType;
                OnStop();
                Intent intent = new Intent();
                intent.SetClass(this, typeof(OrdersActivity));
                intent.SetFlags(ActivityFlags.ReorderToFront);
                StartActivity(intent);
            }
        }
        /// <summary>
        /// Asks for confirmation, then runs the promotion clean-up on a background task and sends
        /// an empty message to a Handler created here on the UI thread, so the list and view
        /// changes happen on the UI thread. If the task throws, the error is logged and the removal
        /// step is not run.
        /// </summary>
        private void DoDelete() {            
            Handler handler = new Handler((message) => {
                // The order and its page are removed at the same index so both lists stay paired,
                // then every remaining page's calculate button and ship-to spinner tag is
                // renumbered. Example: deleting page 1 of 3 makes the old page 2 become index 1
                // with tag 1.
                orderViewList.RemoveAt(pager.CurrentItem);
                pagerViews.RemoveAt(pager.CurrentItem);
                for (var p = 0; p < pagerViews.Count; p++) {
                    pagerViews[p].FindViewById<Button>(Resource.Id.order_summary_price_calc).Tag = p;
                    var shopToSpinner = pagerViews[p].FindViewById<Spinner>(Resource.Id.orderheader_shopto_value);
                    if (shopToSpinner != null && shopToSpinner.Tag != null) {
                        shopToSpinner.Tag = p;
                    }
                }
                // Because OrderSummaryPagerAdapter.GetItemPosition returns PositionNone, this
                // notification makes the pager drop and add back every page at its new position.
                pager.Adapter.NotifyDataSetChanged();
                tabindicator.notifyDataSetChanged();
                taldaLor.SFA.Shared.Utility.App.OrderViewList = orderViewList;
                App.OrderOperateType = "Delete";
                if (_progressDialog.IsShowing) {
                    _progressDialog.Dismiss();
                }
                // LoadOrdersData renumbers the headers and rebuilds the menu and buttons for the
                // shorter list.
                LoadOrdersData();
            });
            SFADialog dialog = new SFADialog(this);
            dialog.SetTitle(Resource.String.dialog_default_title);
            dialog.SetMessage(Resource.String.company_promotion_delete);
            dialog.SetCancelable(false);
            dialog.SetPositiveButton(Resource.String.dialog_button_confirm, delegate(object sender2, EventArgs e2) {
                _progressDialog.Show();
                _progressDialog.SetMessage(GetString(Resource.String.server_update_deleting_data));
                Task.Run(() => {
                    try {
                        DeleteCacheByOrderPromotion();
                        handler.SendEmptyMessage(0);
                    } catch (Exception ex) {
                        taldaLor.SFA.Shared.Utility.Log.Exception(ex);
                    }
                });
            });
            dialog.SetNegativeButton(Resource.String.dialog_button_cancel, (Action<object, EventArgs>)null);
            dialog.Show();
        }
        /// <summary>
        /// Acts only when exactly one order is left, that is, the order being deleted is the last
        /// one; the count is read before the removal, which happens later on the UI thread. It
        /// clears the by-order promotions and, for a held visit and only once, calls
        /// UpdateOrderPromotionCustomerUse with false for every line that has a promotion. If any
        /// call succeeds and the delivery type is not "DD", the customer's promotions are loaded
        /// again and the selection is cleared.
        /// </summary>
        private void DeleteCacheByOrderPromotion() {
            if (orderViewList != null && orderViewList.Count == 1) {
                taldaLor.SFA.Shared.Utility.App.ByOrderPromorations.Clear();
                if (taldaLor.SFA.Shared.Utility.App.VisitInfo.IsHold) {
                    if (isRunFirstByOrder) {
                        isRunFirstByOrder = false;
                        var isSuccess = false;
                        var orderView = orderViewList[0];
                        var promotion = new DAL_PROMOTION();
                        foreach (var product in orderView.Orderlineviews) {
                            if (string.IsNullOrEmpty(product.Promotion_id)) continue;
                            if (promotion.UpdateOrderPromotionCustomerUse(
                                product.Promotion_id, taldaLor.SFA.Shared.Utility.App.VisitCustomerInfo.CUSTOMER_ID, false)) {
                                isSuccess = true;
                            }
                        }
                        if (!taldaLor.SFA.Shared.Utility.App.VisitCustomerInfo.DELIVERYTYPE.Trim().Equals("DD")) {
                            if (isSuccess) {
                                taldaLor.SFA.Shared.Utility.App.PromotionCurrentAllInfo
                                    = new DAL_PROMOTION().LoadPromotionWithCustomerID(
                                    taldaLor.SFA.Shared.Utility.App.VisitInfo.CUSTOMER_ID);
                                taldaLor.SFA.Shared.Utility.App.PromotionCurrentInfo
                                    = taldaLor.SFA.Shared.Utility.App.PromotionCurrentAllInfo;
                                taldaLor.SFA.Shared.Utility.App.PromotionSelectedList.Clear();
                                taldaLor.SFA.Shared.Utility.App.PromotionSelectedList
                                    = taldaLor.SFA.Shared.Utility.App.PromotionSelectedList;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Three checks run in order and the first one that fails shows its message: delivery
        /// dates, purchase orders, then price calculation. Only when all pass does AfterDoNext
        /// leave the screen. Both back paths also come through here.
        /// </summary>
        private void DoNext() {
            var strMsg = string.Empty;
            if (!CheckDeliveryDate(ref strMsg)) {
                SFADialog dialog = new SFADialog(this);
                dialog.SetTitle(Resource.String.info_title);
                dialog.SetMessage(strMsg);
                dialog.SetCancelable(false);
                dialog.SetNegativeButton(Resource.String.dialog_button_confirm, delegate(object sender, EventArgs e) { });
                dialog.Create().Show();
                return;
            }
            if (!CheckPurchaseOrder(ref strMsg)) {
                SFADialog dialog = new SFADialog(this);
                dialog.SetTitle(Resource.String.info_title);
                dialog.SetMessage(strMsg);
                dialog.SetCancelable(false);
                dialog.SetNegativeButton(Resource.String.dialog_button_confirm, delegate(object sender, EventArgs e) { });
                dialog.Create().Show();
                return;
            }
            if (!CheckOrderPriceCalc(ref strMsg)) {
                SFADialog dialog = new SFADialog(this);
                dialog.SetTitle(Resource.String.info_title);
                dialog.SetMessage(strMsg);
                dialog.SetCancelable(false);
                dialog.SetNegativeButton(Resource.String.dialog_button_confirm, delegate(object sender, EventArgs e) { });
                dialog.Create().Show();
                return;
            }
            AfterDoNext();
        }
        /// <summary>
        /// Clears the saved search state and brings TaskList to the front with ReorderToFront, so
        /// an existing TaskList instance is reused.
        /// </summary>
        private void AfterDoNext() {
            OnStop();
            Intent intent = new Intent();
            intent.SetClass(this, typeof(TaskList));
            intent.SetFlags(ActivityFlags.ReorderToFront);
            StartActivity(intent);
        }
        /// <summary>
        /// Checks each order and stops at the first failure, putting "【header】message" into strMsg.
        /// The rules are the same as in the date picker: no Sunday, DateHelper.compareDefferences
        /// must be false, the customer's lead time must be met, and the 14-day limit must hold.
        /// </summary>
        public bool CheckDeliveryDate(ref string strMsg) {
            bool blnCanDoNext = true;
            foreach (ORDERVIEW view1 in orderViewList) {
                var strOrderDate = view1.Orderheaderview.Order_Date;
                var strDeliveryDate = view1.Orderheaderview.ReQ_delivery_Date;
                // DateTime.Parse throws if the requested date is missing or cannot be read;
                // InitPages fills it for every page when a customer record is found.
                var dat = DateTime.Parse(strDeliveryDate);
                if (dat.Date.DayOfWeek == DayOfWeek.Sunday) {
                    strMsg = "【" + view1.Orderheaderview.Header + "】" + GetString(Resource.String.error_delivery_date_3);
                    blnCanDoNext = false;
                    break;
                }
                if (taldaLor.SFA.Shared.Utility.DateHelper.compareDefferences(strOrderDate, strDeliveryDate)) {
                    strMsg = "【" + view1.Orderheaderview.Header + "】" + GetString(Resource.String.error_delivery_date);
                    blnCanDoNext = false;
                    break;
                } else {
                    // The lead time check and the 14-day check below run only when
                    // compareDefferences returned false; the customer record is fetched again for
                    // each order.
                    var _customercollection = new DAL_CUSTOMER().SearchCustomerInfo(taldaLor.SFA.Shared.Utility.App.VisitCustomerInfo.CUSTOMER_ID);
                    CUSTOMERSVIEW _customer = _customercollection == null ? null : _customercollection[0];
                    if (_customer != null && !string.IsNullOrEmpty(_customer.SHIP_CONDITIONS)) {
                        var dayOfAfter = Convert.ToInt32(_customer.SHIP_CONDITIONS);

                        // Same count as in the date picker: days after the order date until
                        // SHIP_CONDITIONS non-Sunday days have passed. Example: Friday order with
                        // 2 days requires a difference of at least 3.
                        var intDays = 1;

                        if (dayOfAfter <= 0) {
                            dayOfAfter = 0;
                        } else {
                            long datOfVisit = 0;
                            DateTime ti = DateTime.Parse(strOrderDate);
                            while (datOfVisit < dayOfAfter) {
                                DateTime method1 = ti.AddDays(intDays);
                                if (method1.DayOfWeek != DayOfWeek.Sunday) {
                                    datOfVisit++;
                                }
                                intDays++;
                            }
                        }
                        var intDefferencesOrderDays = taldaLor.SFA.Shared.Utility.DateHelper.getDefferences(strDeliveryDate, DateTime.Parse(strOrderDate).ToString("yyyy-MM-dd"));
                        if (intDefferencesOrderDays < (intDays - 1)) {
                            strMsg = "【" + view1.Orderheaderview.Header + "】" + GetString(Resource.String.error_delivery_date_2);
                            blnCanDoNext = false;
                            break;
                        }
                    }
                    var intDefOrderDays = taldaLor.SFA.Shared.Utility.DateHelper.getDefferences(strOrderDate, strDeliveryDate);
                    if (intDefOrderDays < -14) {
                        strMsg = "【" + view1.Orderheaderview.Header + "】" + GetString(Resource.String.error_delivery_date_1);
                        blnCanDoNext = false;
                        break;
                    }
                }
            }
            return blnCanDoNext;
        }
        /// <summary>
        /// Each order's purchase order must pass RegexHelper.IsNumberOrCorrectChar; the first order
        /// that fails names itself and the field in strMsg.
        /// </summary>
        public bool CheckPurchaseOrder(ref string strMsg) {
            bool blnCanDoNext = true;
            foreach (ORDERVIEW view1 in orderViewList) {
                var strPurchaseOrder = view1.Orderheaderview.Purchase_order;
                var regex = taldaLor.SFA.Utility.RegexHelper.IsNumberOrCorrectChar(strPurchaseOrder);
                if (!regex) {
                    strMsg = "【" + view1.Orderheaderview.Header + "】" + GetString(Resource.String.orders_summary_purchaseorder_text) + " " + GetString(Resource.String.error_contain);
                    blnCanDoNext = false;
                    break;
                }
            }
            return blnCanDoNext;
        }

        /// <summary>
        /// Each order needs price results from a calculation, and every non-free price line needs a
        /// non-zero NETPRICE. Product names with an empty or zero net price are collected, trimmed
        /// at the end, into a comma list. Example: "A " and "B" give "A,B" in the message.
        /// </summary>
        public bool CheckOrderPriceCalc(ref string strMsg) {
            bool blnCanDoNext = true;
            foreach (ORDERVIEW view1 in orderViewList) {
                if (view1.OrderPrices == null || view1.OrderPrices.Count == 0) {
                    strMsg = "【" + view1.Orderheaderview.Header + "】" + GetString(Resource.String.errorprompt_order_pricewcalc_SY);
                    blnCanDoNext = false;
                    break;
                }
                if (view1.OrderPrices.Count == 0) {
                    strMsg = "【" + view1.Orderheaderview.Header + "】" + GetString(Resource.String.errorprompt_order_pricecount);
                    blnCanDoNext = false;
                    break;
                }
                var productIDs = string.Empty;
                foreach (var opc in view1.OrderPrices) {
                    if (!opc.IsFreeGoods)
                        if (string.IsNullOrEmpty(opc.NETPRICE) || Convert.ToDouble(opc.NETPRICE) == 0) {
                            productIDs += opc.PRODUCTNAME.TrimEnd() + ",";
                        }
                }
                if (!string.IsNullOrEmpty(productIDs)) {
                    // Removes the trailing comma added after the last name.
                    productIDs = productIDs.Substring(0, productIDs.Length - 1);
                    strMsg = string.Format(GetString(Resource.String.errorprompt_order_pricebproduct), productIDs, view1.Orderheaderview.Header);
                    blnCanDoNext = false;
                    break;
                }
            }
            return blnCanDoNext;
        }

        /// <summary>
        /// Adds up the net price of every order's price summary; when the sum is positive and an AR
        /// open record exists for the bill-to, a sum above Available_Credit shows a dialog whose
        /// confirm button moves on through AfterDoNext. Example: 120.50 plus 80 gives 200.5 against
        /// a credit of 150, so the dialog shows. Returns false while the dialog is up, and true
        /// when there is no record or no positive sum.
        /// </summary>
        private bool VerifyAvailableCredit() {
            double netSUM = 0;
            for (var i = 0; i < orderViewList.Count; i++) {
                var item = orderViewList[i];
                netSUM = netSUM + (item.OrderPriceSum != null && item.OrderPriceSum.NETPrice != null ? Convert.ToDouble(item.OrderPriceSum.NETPrice) : 0.0);
            }
            if (netSUM > 0) {
                var dalAROpen = new DAL_AROpen();
                var aROpens = dalAROpen.GetAROpen(taldaLor.SFA.Shared.Utility.App.VisitCustomerInfo.BILL_TO);
                var aROpen = aROpens != null && aROpens.Count > 0 ? aROpens[0] : null;
                if (aROpen == null) {
                    return true;
                }
                var availableCredit = aROpen.Available_Credit != null ? Convert.ToDouble(aROpen.Available_Credit) : 0.0;
                if (netSUM > availableCredit) {
                    var message = string.Format(GetString(Resource.String.available_credit_limit_message), netSUM, availableCredit);
                    var alert = new SFADialog(this);
                    alert.SetTitle(Resource.String.dialog_default_title);
                    alert.SetMessage(message);
                    alert.SetCancelable(false);
                    alert.SetNegativeButton(Resource.String.dialog_button_cancel, delegate (object sender1, EventArgs e1) {
                        return;
                    });
                    alert.SetPositiveButton(Resource.String.dialog_button_confirm, (sender, e) => {
                        AfterDoNext();
                    });
                    alert.Show();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The back key goes through DoNext instead of closing the activity, so leaving is checked
        /// and leads to TaskList.
        /// </summary>
        public override void OnBackPressed() {
            DoNext();
        }

        /// <summary>
        /// Sends a pricing request for one page to the service; the page index travels in the
        /// bundle and comes back in the reply, where HandleMessage passes it on to
        /// onPriceDataLoaded. The reply Messenger wraps serviceHandler, so the answer arrives in
        /// HandleMessage on the UI thread.
        /// </summary>
        public void loadPrice(int pageIndex) {
            // The message has no local target because it is delivered through remoteMessenter; the
            // service reads the bundle.
            Message msg = Message.Obtain(null, 1, 0, 0);
            Bundle bundle = new Bundle();
            bundle.PutInt("index", pageIndex);
            bundle.PutInt("Action", (int)PriceService.ResponseCode.PricingCode);
            bundle.PutString("KeyFields", "*");
            bundle.PutBoolean("PrepareCustomer", true);
            bundle.PutString("KeyValues", "*");
            bundle.PutString("CustomerRef", orderViewList[pageIndex].Orderheaderview.CustomerCode);
            bundle.PutString("CalcDate", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            JSONArray products = new JSONArray();
            // Free-goods lines are left out of the request; the reply brings back the free goods
            // and onPriceDataLoaded adds them again as new lines.
            for (var i = 0; i < orderViewList[pageIndex].FormatOrderlineviews.Count; i++) {
                var item = orderViewList[pageIndex].FormatOrderlineviews[i];
                if (item.IsFreeGoods) {
                    continue;
                }
                int cs = 0;
                int ea = 0;
                string uom = "CS";
                if (item.CS != null && !"".Equals(item.CS)) {
                    cs = int.Parse(item.CS);
                }
                if (item.EA != null && !"".Equals(item.EA)) {
                    ea = int.Parse(item.EA);
                }
                // Each line goes out as one quantity in CS: the CS count plus the EA count
                // converted by UOMSCalculateHelper.ProductUOMS. Example: CS "2" and EA "6" with a
                // converted value of 0.5 give Quantity 2.5.
                double uomsParentQTY = taldaLor.SFA.Shared.Utility.UOMSCalculateHelper.ProductUOMS(item.PRODUCT_ID, ea, 5);
                double quantity = cs + uomsParentQTY;
                var product = new JSONObject();
                product.Put("ProductId", item.CODE);
                uom = "CS";
                product.Put("Quantity", quantity);
                product.Put("UnitOfMeasure", uom);
                products.Put(product);
            }
            bundle.PutString("Products", products.ToString());
            msg.Data = bundle;
            msg.ReplyTo = new Messenger(serviceHandler);
            remoteMessenter.Send(msg);
        }
        /// <summary>
        /// Sends a LoadCustomerCode request for the first order's customer code and shows a dialog;
        /// HandleMessage dismisses it when any message arrives and takes no further action on the
        /// LoadCustomerCode reply code.
        /// </summary>
        public void prepareCustomer() {
            if (remoteMessenter == null) {
                Toast.MakeText(this, "Can not connect the Offline Pricing Engine,please try again later!", ToastLength.Long).Show();
                return;
            }
            if (orderViewList.Count == 0) {
                return;
            }
            _progressDialog = new SFADialog(this, true);
            _progressDialog.SetMessage("Preparing Data...");
            _progressDialog.SetCancelable(false);
            _progressDialog.Show();
            Message msg = Message.Obtain(null, 1, 0, 0);
            Bundle bundle = new Bundle();
            bundle.PutInt("Action", (int)PriceService.ResponseCode.LoadCustomerCode);
            bundle.PutString("KeyFields", "*");
            bundle.PutString("KeyValues", "*");
            bundle.PutString("CustomerRef", orderViewList[0].Orderheaderview.CustomerCode);
            bundle.PutBoolean("PrepareCustomer", true);
            msg.Data = bundle;
            msg.ReplyTo = new Messenger(serviceHandler);
            remoteMessenter.Send(msg);
        }

        /// <summary>
        /// Returns null when the key is absent instead of letting GetJSONObject throw; the second
        /// overload first turns a string resource id into the key.
        /// </summary>
        private JSONObject getJSONObjectByKey(JSONObject src, string key) {
            if (src.Has(key)) {
                return src.GetJSONObject(key);
            }
            return null;
        }

        private JSONObject getJSONObjectByKey(JSONObject src, int resId) {
            return getJSONObjectByKey(src, GetString(resId));
        }

        /// <summary>
        /// Regroups the service's product lines. Free-goods lines, and lines whose IsFreeGoods or
        /// ProductRef cannot be read, go straight to the output; the first paid line of each
        /// ProductRef is kept. A second paid line for the same ProductRef has its values summed
        /// onto the first under MergePrice-prefixed keys and is itself kept under ProductRef + "EA"
        /// with the SUMEA flag. The kept lines are appended last.
        /// </summary>
        private JSONArray sortPriceProduct(JSONArray products) {
            var target = new JSONArray();
            if (products == null || products.Length() == 0) {
                return target;
            }
            // Keyed by ProductRef for the first paid line and by ProductRef + "EA" for the second;
            // a third paid line with the same ProductRef ends in the catch below, because its EA
            // key already exists, and is appended as it is.
            var map = new Dictionary<string, JSONObject>();
            for (var i = 0; i < products.Length(); i++) {
                var item = products.GetJSONObject(i);
                try {
                    var isFreeGoods = item.GetBoolean("IsFreeGoods");
                    var productId = item.GetString("ProductRef");
                    if (isFreeGoods) {
                        target.Put(item);
                        continue;
                    }
                    if (!map.ContainsKey(productId)) {
                        map.Add(productId, item);
                    } else {
                        var temp = map[productId];
                        // These start at zero for each merge, so SUMEAPRICE and SUMEAQUANTITY
                        // describe only the second line.
                        double sumeaPrice = 0;
                        int sumeaQuantity = 0;
                        // Each field is summed only when both lines carry it. Example: first line
                        // base 100, second base 20: the first line gets the prefixed base 120,
                        // while SUMEAPRICE gets 20 and SUMEAQUANTITY the second line's Quantity.
                        if (item.Has(GetString(Resource.String.price_baseprice))
                            && temp.Has(GetString(Resource.String.price_baseprice))) {
                            var sum = temp.GetDouble(GetString(Resource.String.price_baseprice))
                                + item.GetDouble(GetString(Resource.String.price_baseprice));
                            temp.Put(MergePrice + GetString(Resource.String.price_baseprice), sum);
                            sumeaPrice = sumeaPrice + item.GetDouble(GetString(Resource.String.price_baseprice));
                            sumeaQuantity = sumeaQuantity + item.GetInt("Quantity");
                        }
                        if (item.Has(GetString(Resource.String.price_netprice))
                            && temp.Has(GetString(Resource.String.price_netprice))) {
                            var sum = temp.GetDouble(GetString(Resource.String.price_netprice))
                                + item.GetDouble(GetString(Resource.String.price_netprice));
                            temp.Put(MergePrice + GetString(Resource.String.price_netprice), sum);
                        }
                        if (item.Has(GetString(Resource.String.price_adjustment))
                            && temp.Has(GetString(Resource.String.price_adjustment))) {
                            var sum = temp.GetDouble(GetString(Resource.String.price_adjustment))
                                + item.GetDouble(GetString(Resource.String.price_adjustment));
                            temp.Put(MergePrice + GetString(Resource.String.price_adjustment), sum);
                        }
                        if (item.Has(GetString(Resource.String.price_tax))
                            && temp.Has(GetString(Resource.String.price_tax))) {
                            var sum = temp.GetDouble(GetString(Resource.String.price_tax))
                                + item.GetDouble(GetString(Resource.String.price_tax));
                            temp.Put(MergePrice + GetString(Resource.String.price_tax), sum);
                            // The second line's tax and second tax are also added to SUMEAPRICE,
                            // so it holds that line's base plus both taxes. Example: base 20, tax
                            // 2, no second tax gives 22.
                            sumeaPrice = sumeaPrice + item.GetDouble(GetString(Resource.String.price_tax));
                        }
                        if (item.Has(GetString(Resource.String.price_tax2))
                            && temp.Has(GetString(Resource.String.price_tax2))) {
                            var sum = temp.GetDouble(GetString(Resource.String.price_tax2))
                                + item.GetDouble(GetString(Resource.String.price_tax2));
                            temp.Put(MergePrice + GetString(Resource.String.price_tax2), sum);
                            sumeaPrice = sumeaPrice + item.GetDouble(GetString(Resource.String.price_tax2));
                        }
                        // Written on every merge, even when none of the base or tax keys were
                        // present, in which case both values are 0.
                        temp.Put("SUMEAPRICE", sumeaPrice);
                        temp.Put("SUMEAQUANTITY", sumeaQuantity);
                        if (item.Has(GetString(Resource.String.price_deposit))
                            && temp.Has(GetString(Resource.String.price_deposit))) {
                            var sum = temp.GetDouble(GetString(Resource.String.price_deposit))
                                + item.GetDouble(GetString(Resource.String.price_deposit));
                            temp.Put(MergePrice + GetString(Resource.String.price_deposit), sum);
                        }
                        if (item.Has(GetString(Resource.String.price_totalincl))
                            && temp.Has(GetString(Resource.String.price_totalincl))) {
                            var sum = temp.GetDouble(GetString(Resource.String.price_totalincl))
                                + item.GetDouble(GetString(Resource.String.price_totalincl));
                            temp.Put(MergePrice + GetString(Resource.String.price_totalincl), sum);
                        }
                        if (item.Has(GetString(Resource.String.price_totalexcl))
                            && temp.Has(GetString(Resource.String.price_totalexcl))) {
                            var sum = temp.GetDouble(GetString(Resource.String.price_totalexcl))
                                + item.GetDouble(GetString(Resource.String.price_totalexcl));
                            temp.Put(MergePrice + GetString(Resource.String.price_totalexcl), sum);
                        }
                        if (item.Has(GetString(Resource.String.price_zone_discount_amount))
                            && temp.Has(GetString(Resource.String.price_zone_discount_amount))) {
                            var sum = temp.GetDouble(GetString(Resource.String.price_zone_discount_amount))
                                + item.GetDouble(GetString(Resource.String.price_zone_discount_amount));
                            temp.Put(MergePrice + GetString(Resource.String.price_zone_discount_amount), sum);
                        }
                        if (item.Has(GetString(Resource.String.price_freegoods))
                            && temp.Has(GetString(Resource.String.price_freegoods))) {
                            var sum = temp.GetDouble(GetString(Resource.String.price_freegoods))
                                + item.GetDouble(GetString(Resource.String.price_freegoods));
                            temp.Put(MergePrice + GetString(Resource.String.price_freegoods), sum);
                        }
                        if (item.Has(GetString(Resource.String.price_freeqty))
                            && temp.Has(GetString(Resource.String.price_freeqty))) {
                            var sum = temp.GetDouble(GetString(Resource.String.price_freeqty))
                                + item.GetDouble(GetString(Resource.String.price_freeqty));
                            temp.Put(MergePrice + GetString(Resource.String.price_freeqty), sum);
                        }
                        if (item.Has(GetString(Resource.String.price_rounding))
                            && temp.Has(GetString(Resource.String.price_rounding))) {
                            var sum = temp.GetDouble(GetString(Resource.String.price_rounding))
                                + item.GetDouble(GetString(Resource.String.price_rounding));
                            temp.Put(MergePrice + GetString(Resource.String.price_rounding), sum);
                        }
                        // The flag tells onPriceDataLoaded not to add this line's own price entry,
                        // since the merged entry on the first line already covers it.
                        item.Put("SUMEA", "1");
                        map.Add(productId + "EA", item);
                    }
                } catch {
                    target.Put(item);
                }
            }
            foreach (var a in map.Values) {
                target.Put(a);
            }
            return target;
        }

        /// <summary>
        /// Applies one pricing reply to page index: reads the Summary into a new OrderPriceSummary
        /// and the page, regroups Products, removes the old free-goods lines, then for each product
        /// builds a line entry and a merged CS+EA entry, matches or creates the order line, and
        /// adds up totals. Retail and profit come next, then margin, the header PE fields and the
        /// product list. The reply must carry Summary and Products; a missing one throws.
        /// </summary>
        private void onPriceDataLoaded(int index, JSONObject priceData) {
            global::Android.Util.Log.Debug("PriceData", priceData.ToString());
            // The reply may name a page that was deleted after the request; an index at or past
            // the page count is ignored.
            if (index >= pagerViews.Count) {
                return;
            }
            var pageView = pagerViews[index];
            var s = priceData.GetJSONObject("Summary");
            var sumo = new OrderPriceSummary();
            double promotionSum = 0;
            double netValue = 0;
            double retail = 0;
            double profit = 0;
            // Each Summary key is optional; the net value, free quantity and deposit fall back to
            // "0" when missing, while the other fields keep whatever the new summary object starts
            // with.
            if (s.Has(GetString(Resource.String.price_summary_grossprice))) {
                var key = GetString(Resource.String.price_summary_grossprice);
                sumo.OrderPrice = s.GetString(key);
                pageView.FindViewById<TextView>(Resource.Id.order_summary_subtotal_text).Text = s.GetString(key);
            }
            if (s.Has(GetString(Resource.String.price_summary_taxes1))) {
                var key = GetString(Resource.String.price_summary_taxes1);
                sumo.TAX = s.GetString(key);
                try {
                    Double.Parse(sumo.TAX);
                } catch { }
                pageView.FindViewById<TextView>(Resource.Id.order_summary_tax_text).Text = s.GetString(key);
            }
            if (s.Has(GetString(Resource.String.price_summary_taxes2))) {
                var key = GetString(Resource.String.price_summary_taxes2);
                sumo.TAX2 = s.GetString(key);
                try {
                    Double.Parse(sumo.TAX2);
                } catch { }
            }
            if (s.Has(GetString(Resource.String.price_summary_tradediscount))) {
                var key = GetString(Resource.String.price_summary_tradediscount);
                sumo.DISCOUNT = s.GetString(key);
                pageView.FindViewById<TextView>(Resource.Id.order_summary_discount_text).Text = s.GetString(key);
                try {
                    // promotionSum starts as the summary's trade discount and is later adjusted by
                    // each free-goods line and by the summary's discount amount.
                    promotionSum = Double.Parse(sumo.DISCOUNT);
                } catch { }
            }
            if (s.Has(GetString(Resource.String.price_summary_freegoodsvalue))) {
                var key = GetString(Resource.String.price_summary_freegoodsvalue);
                sumo.FREEGOODS = s.GetString(key);
                pageView.FindViewById<TextView>(Resource.Id.order_summary_freegoods_text).Text
                    = Utils.FormatPrice(s.GetString(key));
            } else {
                pageView.FindViewById<TextView>(Resource.Id.order_summary_freegoods_text).Text = "0";
            }
            if (s.Has(GetString(Resource.String.price_summary_nnetvalue))) {
                var key = GetString(Resource.String.price_summary_nnetvalue);
                sumo.NETPrice = s.GetString(key);
                try {
                    netValue = Double.Parse(s.GetString(key));
                } catch { }
                // The net price shown is the net value, rounded to two places, plus TAX and TAX2
                // from the summary. Example: net 100, tax 12.5 and second tax 0 give "112.50".
                sumo.NETPrice = netValue.ToString("f2");
                sumo.NETPrice = (Double.Parse(sumo.NETPrice) + Double.Parse(sumo.TAX) + Double.Parse(sumo.TAX2)).ToString("f2");
                pageView.FindViewById<TextView>(Resource.Id.order_summary_sales_text).Text = sumo.NETPrice;
            } else {
                sumo.NETPrice = "0";
                pageView.FindViewById<TextView>(Resource.Id.order_summary_sales_text).Text = "0";
            }
            if (s.Has(GetString(Resource.String.price_summary_freequantity))) {
                var key = GetString(Resource.String.price_summary_freequantity);
                sumo.FREEGOODSQTY = s.GetString(key);
                pageView.FindViewById<TextView>(Resource.Id.order_summary_freegoods_qty_text).Text = s.GetString(key);
            } else {
                sumo.FREEGOODSQTY = "0";
                pageView.FindViewById<TextView>(Resource.Id.order_summary_freegoods_qty_text).Text = "0";
            }
            if (s.Has(GetString(Resource.String.price_summary_deposit))) {
                var key = GetString(Resource.String.price_summary_deposit);
                sumo.DEPOSIT = s.GetString(key);
                pageView.FindViewById<TextView>(Resource.Id.order_summary_deposit_text).Text = s.GetString(key);
            } else {
                sumo.DEPOSIT = "0";
                pageView.FindViewById<TextView>(Resource.Id.order_summary_deposit_text).Text = "0";
            }
            // These header fields are written again at the end with the final figures; DISCOUNT in
            // particular changes once the lines are processed.
            orderViewList[index].Orderheaderview.PE_TAX = sumo.TAX;
            orderViewList[index].Orderheaderview.PE_DISCOUNT = sumo.DISCOUNT;
            orderViewList[index].Orderheaderview.PE_FREE_QTY = sumo.FREEGOODSQTY;
            orderViewList[index].Orderheaderview.PE_FREEGOODS = sumo.FREEGOODS;
            orderViewList[index].Orderheaderview.PE_DEPOSIT = sumo.DEPOSIT;
            var adapter = (OrderDetailAdapter)(pageView.FindViewById<ScrollListView>(Resource.Id.order_search_productlist)
                .Adapter);
            // The products are regrouped before the old free-goods lines are removed; the new free
            // goods from the reply are added again below as new lines.
            var products = sortPriceProduct(priceData.GetJSONArray("Products"));
            var deletefreegoodsorderline = (from t in orderViewList[index].Orderlineviews where t.IsFreeGoods select t).ToList();
            foreach (var deletefg in deletefreegoodsorderline) {
                orderViewList[index].Orderlineviews.Remove(deletefg);
            }
            var deletefreegoodsview = (from t in orderViewList[index].FormatOrderlineviews where t.IsFreeGoods select t).ToList();
            foreach (var deleteview in deletefreegoodsview) {
                orderViewList[index].FormatOrderlineviews.Remove(deleteview);
            }
            double totalPrice = 0;
            var productIDs = string.Empty;
            // At page build the adapter received this order's OrderPrices list, so clearing it
            // here empties the order's stored price entries before the loop adds the new ones.
            adapter.PriceList.Clear();
            for (var i = 0; i < products.Length(); i++) {
                var product = products.GetJSONObject(i);
                // opc is the entry for this service line by itself; sumopc is the merged CS+EA
                // entry, which is used only when this line received a second line's values.
                var opc = new OrderPriceCalc();
                var sumopc = new OrderPriceCalc();
                var isDeduct = false;
                double retailnumber = 0;
                var hasEA = false;
                if (product.Has(GetString(Resource.String.price_baseprice))) {
                    opc.BASE = product.GetString(GetString(Resource.String.price_baseprice));
                } else {
                    opc.BASE = "0";
                }
                opc.EA_BASE = "0";
                if (product.Has(MergePrice + GetString(Resource.String.price_baseprice))) {
                    sumopc.BASE = product.GetString(MergePrice + GetString(Resource.String.price_baseprice));
                    // hasEA is set only when sortPriceProduct merged a second line into this one,
                    // marked by the prefixed base key.
                    hasEA = true;
                } else {
                    sumopc.BASE = "0";
                }
                if (product.Has("SUMEAPRICE")) {
                    sumopc.EA_BASE = product.GetString("SUMEAPRICE");
                } else {
                    sumopc.EA_BASE = "0";
                }
                if (product.Has(GetString(Resource.String.price_adjustment))) {
                    opc.Adjustment = product.GetString(GetString(Resource.String.price_adjustment));
                } else {
                    opc.Adjustment = "0";
                }
                if (product.Has(MergePrice + GetString(Resource.String.price_adjustment))) {
                    sumopc.Adjustment = product.GetString(MergePrice + GetString(Resource.String.price_adjustment));
                } else {
                    sumopc.Adjustment = "0";
                }
                if (product.Has(GetString(Resource.String.price_tax))) {
                    opc.TAX = product.GetString(GetString(Resource.String.price_tax));
                } else {
                    opc.TAX = "0";
                }
                if (product.Has(MergePrice + GetString(Resource.String.price_tax))) {
                    sumopc.TAX = product.GetString(MergePrice + GetString(Resource.String.price_tax));
                } else {
                    sumopc.TAX = "0";
                }
                if (product.Has(GetString(Resource.String.price_tax2))) {
                    opc.TAX2 = product.GetString(GetString(Resource.String.price_tax2));
                } else {
                    opc.TAX2 = "0";
                }
                // BASE becomes base plus both taxes, so unit and total prices below include tax.
                // Example: base 100, tax 12 and second tax 0 give "112".
                opc.BASE = (Double.Parse(opc.BASE) + Double.Parse(opc.TAX) + Double.Parse(opc.TAX2)).ToString();
                if (product.Has(MergePrice + GetString(Resource.String.price_tax2))) {
                    sumopc.TAX2 = product.GetString(MergePrice + GetString(Resource.String.price_tax2));
                } else {
                    sumopc.TAX2 = "0";
                }
                // The merged base gets the same treatment from the summed values. Example: summed
                // base 120, tax 12 and second tax 0 give 132.
                sumopc.BASE = (Double.Parse(sumopc.BASE) + Double.Parse(sumopc.TAX) + Double.Parse(sumopc.TAX2)).ToString();
                if (product.Has(GetString(Resource.String.price_deposit))) {
                    opc.DEPOSIT = product.GetString(GetString(Resource.String.price_deposit));
                } else {
                    opc.DEPOSIT = "0";
                }
                if (product.Has(MergePrice + GetString(Resource.String.price_deposit))) {
                    sumopc.DEPOSIT = product.GetString(MergePrice + GetString(Resource.String.price_deposit));
                } else {
                    sumopc.DEPOSIT = "0";
                }
                if (product.Has(GetString(Resource.String.price_zone_discount_amount))) {
                    opc.DISCOUNT = product.GetString(GetString(Resource.String.price_zone_discount_amount));
                } else {
                    opc.DISCOUNT = "0";
                }
                if (product.Has(MergePrice + GetString(Resource.String.price_zone_discount_amount))) {
                    sumopc.DISCOUNT = product.GetString(MergePrice + GetString(Resource.String.price_zone_discount_amount));
                } else {
                    sumopc.DISCOUNT = "0";
                }
                if (product.Has(GetString(Resource.String.price_totalincl))) {
                    opc.TOTALINCL = product.GetString(GetString(Resource.String.price_totalincl));
                } else {
                    opc.TOTALINCL = "0";
                }
                if (product.Has(MergePrice + GetString(Resource.String.price_totalincl))) {
                    sumopc.TOTALINCL = product.GetString(MergePrice + GetString(Resource.String.price_totalincl));
                } else {
                    sumopc.TOTALINCL = "0";
                }
                if (product.Has(GetString(Resource.String.price_totalexcl))) {
                    opc.TOTALEXCL = product.GetString(GetString(Resource.String.price_totalexcl));
                } else {
                    opc.TOTALEXCL = "0";
                }
                if (product.Has(MergePrice + GetString(Resource.String.price_totalexcl))) {
                    sumopc.TOTALEXCL = product.GetString(MergePrice + GetString(Resource.String.price_totalexcl));
                } else {
                    sumopc.TOTALEXCL = "0";
                }
                if (product.Has(GetString(Resource.String.price_freeqty))) {
                    opc.FREEQTY = product.GetString(GetString(Resource.String.price_freeqty));
                } else {
                    opc.FREEQTY = "0";
                }
                if (product.Has(MergePrice + GetString(Resource.String.price_freeqty))) {
                    sumopc.FREEQTY = product.GetString(MergePrice + GetString(Resource.String.price_freeqty));
                } else {
                    sumopc.FREEQTY = "0";
                }
                if (product.Has(GetString(Resource.String.price_freegoods))) {
                    opc.FREEGOODS = product.GetString(GetString(Resource.String.price_freegoods));
                } else {
                    opc.FREEGOODS = "0";
                }
                if (product.Has(MergePrice + GetString(Resource.String.price_freegoods))) {
                    sumopc.FREEGOODS = product.GetString(MergePrice + GetString(Resource.String.price_freegoods));
                } else {
                    sumopc.FREEGOODS = "0";
                }
                if (product.Has(GetString(Resource.String.price_netprice))) {
                    var net = 0.0;
                    opc.NETPRICE = product.GetString(GetString(Resource.String.price_netprice));
                    try {
                        net = Convert.ToDouble(opc.NETPRICE);
                        opc.NETPRICE = net.ToString("f2");
                        // Net price including both taxes, two decimals; if parsing fails the raw
                        // text from the reply stays in NETPRICE.
                        opc.NETPRICE = (net + Double.Parse(opc.TAX) + Double.Parse(opc.TAX2)).ToString("f2");

                    } catch { }
                } else {
                    opc.NETPRICE = "0";
                }
                if (product.Has(MergePrice + GetString(Resource.String.price_netprice))) {
                    sumopc.NETPRICE = product.GetString(MergePrice + GetString(Resource.String.price_netprice));
                    sumopc.NETPRICE = (Double.Parse(sumopc.NETPRICE) + Double.Parse(sumopc.TAX) + Double.Parse(sumopc.TAX2)).ToString("f2");
                } else {
                    sumopc.NETPRICE = "0";
                }
                if (product.Has("SUMEAQUANTITY")) {
                    opc.EA_Quantity = product.GetString("SUMEAQUANTITY");
                } else {
                    opc.EA_Quantity = "0";
                }
                if (product.Has("SUMEAQUANTITY")) {
                    sumopc.EA_Quantity = product.GetString("SUMEAQUANTITY");
                } else {
                    sumopc.EA_Quantity = "0";
                }
                // Marks the second line of a merged pair, whose own entry is not added to
                // OrderPrices.
                var hasSUMEA = false;
                if (product.Has("SUMEA")) {
                    hasSUMEA = product.GetString("SUMEA").Equals("1");
                }
                if (product.Has(GetString(Resource.String.price_isdeduct))) {
                    var key = GetString(Resource.String.price_isdeduct);
                    isDeduct = product.GetBoolean(key);
                }
                opc.KEY = product.GetInt("Key");//整形
                opc.PRODUCTID = product.GetString("ProductRef");//字符串
                opc.PRODUCTNAME = product.GetString("ProductName");//字符串
                opc.UOM = product.GetString("Uom");//字符串
                opc.Quantity = product.GetString("Quantity");//字符串
                opc.TotalQuantity = product.GetString("TotalQuantity");//字符串
                opc.IsFreeGoods = product.GetBoolean("IsFreeGoods");//逻辑
                opc.MarketScopeCode = product.GetString("MarketScopeCode");//字符串
                opc.PriceListNo = product.GetString("PriceListNo");//字符串
                opc.SchemaNo = product.GetString("SchemaNo");//字符串
                opc.DiscountSchemeLineID = product.GetString("DiscountSchemeLineID");//字符串
                sumopc.KEY = product.GetInt("Key");//整形
                sumopc.PRODUCTID = product.GetString("ProductRef");//字符串
                sumopc.PRODUCTNAME = product.GetString("ProductName");//字符串
                sumopc.UOM = product.GetString("Uom");//字符串
                sumopc.Quantity = product.GetString("Quantity");//字符串
                sumopc.TotalQuantity = product.GetString("TotalQuantity");//字符串
                sumopc.IsFreeGoods = product.GetBoolean("IsFreeGoods");//逻辑
                sumopc.MarketScopeCode = product.GetString("MarketScopeCode");//字符串
                sumopc.PriceListNo = product.GetString("PriceListNo");//字符串
                sumopc.SchemaNo = product.GetString("SchemaNo");//字符串
                sumopc.DiscountSchemeLineID = product.GetString("DiscountSchemeLineID");//字符串
                // A merged product first removes any entry with the same product and free-goods
                // flag, then adds the merged entry; the second line of a pair adds nothing, and
                // every other line adds its own entry.
                if (hasEA) {
                    ObservableCollection<OrderPriceCalc> checklist
                        = orderViewList[index].OrderPrices;
                    var existItem = checklist.Where(p => p.PRODUCTID == sumopc.PRODUCTID && p.IsFreeGoods == sumopc.IsFreeGoods).FirstOrDefault();
                    if (existItem != null) {
                        orderViewList[index].OrderPrices.Remove(existItem);
                    }
                    orderViewList[index].OrderPrices.Add(sumopc);
                } else if (!hasSUMEA) {
                    orderViewList[index].OrderPrices.Add(opc);
                }
                // Price per unit, taxes included: (BASE + Adjustment) / Quantity, or 0 for zero
                // quantity. Example: 112 with -2 over 10 units gives 11. A parse error leaves it
                // at 0.
                try {
                    var quantity = Convert.ToDouble(opc.Quantity);
                    if (quantity == 0) { retailnumber = 0; } else {
                        retailnumber = (Double.Parse(opc.BASE) + Double.Parse(opc.Adjustment))
                        / quantity;
                    }
                } catch { }
                // Only non-free order lines are matched, by product code, one with UOM CS and one
                // with EA; opc.ID takes the Product_ID of either match, sumopc.ID only that of the
                // CS line.
                ORDERLINEVIEW orderItemCS = null; ORDERLINEVIEW orderItemEA = null;
                foreach (var p in orderViewList[index].Orderlineviews) {
                    if (!p.IsFreeGoods) {
                        if (p.Product_code == opc.PRODUCTID && p.UOM_code.Equals("CS")) {
                            opc.ID = p.Product_ID;
                            sumopc.ID = p.Product_ID;
                            orderItemCS = p;
                        }
                        if (p.Product_code == opc.PRODUCTID && p.UOM_code.Equals("EA")) {
                            opc.ID = p.Product_ID;
                            orderItemEA = p;
                        }
                    }
                }
                // A line is new when no order line matched; since only non-free lines were
                // matched, every free-goods line in the reply also counts as new.
                var isTrueNew = false;
                if (orderItemCS == null && orderItemEA == null) {
                    isTrueNew = true;
                } else {
                    if (opc.IsFreeGoods) {
                        if (orderItemCS == null || !orderItemCS.IsFreeGoods) {
                            isTrueNew = true;
                        }
                    }
                }
                // New lines get a fresh GUID, the Product_ID found by product code, and Own_pro_id
                // taken from the reply product whose Key is one below this line's Key. Example: a
                // free line with Key 4 is tied to the product with Key 3. A matching product view
                // with the quantity under CS or EA is added to the page list too.
                if (isTrueNew) {
                    orderItemCS = new ORDERLINEVIEW();
                    orderItemCS.ID = Guid.NewGuid().ToString();
                    orderItemCS.UOM_code = opc.UOM;
                    orderItemCS.Product_code = product.GetString("ProductRef");
                    var ovProduct = new DAL_PRODUCT().GetProductInfoWithCODE(product.GetString("ProductRef"));
                    if (ovProduct != null && !string.IsNullOrEmpty(ovProduct.PRODUCT_ID)) {
                        orderItemCS.Product_ID = ovProduct.PRODUCT_ID;
                    }
                    opc.ID = orderItemCS.Product_ID;
                    orderItemCS.DESCRIPTION = opc.PRODUCTNAME;
                    orderItemCS.ItemNo = opc.KEY;
                    orderItemCS.Quantity_Ordered = opc.Quantity;
                    orderItemCS.IsFreeGoods = opc.IsFreeGoods;
                    orderItemCS.Order_no = orderViewList[index].Orderheaderview.Order_NO;
                    var ownProductID = string.Empty;
                    // The first product with the preceding Key is used; Own_pro_id stays empty
                    // when there is none or no product record exists for its code.
                    for (var j = 0; j < products.Length(); j++) {
                        var ownProduct = products.GetJSONObject(j);
                        var key = ownProduct.GetInt("Key");
                        if (key == (opc.KEY - 1)) {
                            var ownMyPRODUCTVIEW = new DAL_PRODUCT().GetProductInfoWithCODE(ownProduct.GetString("ProductRef"));
                            if (ownMyPRODUCTVIEW != null && !string.IsNullOrEmpty(ownMyPRODUCTVIEW.PRODUCT_ID)) {
                                ownProductID = ownMyPRODUCTVIEW.PRODUCT_ID;
                            }
                            break;
                        }
                    }
                    orderItemCS.Own_pro_id = ownProductID;
                    orderItemCS.Order_line_Status = "1";
                    orderItemCS.Visit_id = orderViewList[index].Orderheaderview.Visit_id;
                    if (opc.IsFreeGoods) {
                        orderItemCS.Free_products = "1";
                    }
                    else{
                        orderItemCS.Free_products = "0";
                    }
                    orderViewList[index].Orderlineviews.Add(orderItemCS);
                    var productView = new PRODUCTVIEW();
                    if (opc.UOM == "CS") {
                        productView.CS = opc.Quantity;
                    } else {
                        productView.EA = opc.Quantity;
                    }
                    productView.CODE = opc.PRODUCTID;
                    productView.FORMATDESCRIPTION = opc.PRODUCTID + " - " + opc.PRODUCTNAME;
                    productView.IsFreeGoods = opc.IsFreeGoods;
                    productView.PRODUCT_ID = opc.ID;
                    orderViewList[index].FormatOrderlineviews.Add(productView);
                }
                // Collects Product_IDs, comma separated, for the retail price query below; the EA
                // line is used only when there is no CS line. When both matches are missing the
                // line was created as new above, so orderItemCS is never null in the other branch.
                if (string.IsNullOrEmpty(productIDs)) {
                    if (orderItemCS == null && orderItemEA != null) {
                        productIDs = orderItemEA.Product_ID;
                    } else {
                        productIDs = orderItemCS.Product_ID;
                    }
                } else {
                    if (orderItemCS == null && orderItemEA != null) {
                        productIDs += "," + orderItemEA.Product_ID;
                    } else {
                        productIDs += "," + orderItemCS.Product_ID;
                    }
                }
                // Non-free line with free quantity and deduction: only Quantity - FREEQTY units
                // add to the total, and the discount share of the free units moves from DISCOUNT
                // to FREEGOODS. Example: 10 units, 2 free, discount 20: 2 per unit, so DISCOUNT
                // 16.00 and FREEGOODS up by 4. FREEQTY is compared as text, so only exactly "0"
                // counts as no free quantity. A parse error skips the rest of this block.
                try {
                    if (!opc.IsFreeGoods) {
                        if (opc.FREEQTY != "0") {
                            if (isDeduct) {
                                totalPrice += ((Double.Parse(opc.Quantity) - Double.Parse(opc.FREEQTY))
                                    * retailnumber);
                                var unitPromotion = Double.Parse(opc.DISCOUNT) / Double.Parse(opc.Quantity);
                                var freeDiscount = unitPromotion * Double.Parse(opc.FREEQTY);
                                promotionSum = promotionSum - freeDiscount;
                                opc.DISCOUNT = (Double.Parse(opc.DISCOUNT) - unitPromotion * Double.Parse(opc.FREEQTY)).ToString("f2");
                                opc.FREEGOODS = (Double.Parse(opc.FREEGOODS) + unitPromotion * Double.Parse(opc.FREEQTY)).ToString("f2");
                            } else {
                                totalPrice += (Double.Parse(opc.Quantity) * retailnumber);
                            }

                        } else {
                            totalPrice += (Double.Parse(opc.Quantity) * retailnumber);
                            if (isDeduct) {
                                totalPrice += Double.Parse(opc.FREEGOODS);
                            }
                        }
                    } else {
                        // On a free-goods line the whole discount moves to FREEGOODS and is taken
                        // off promotionSum.
                        promotionSum = promotionSum - Double.Parse(opc.DISCOUNT);
                        var discountReverse = Double.Parse(opc.DISCOUNT);
                        opc.FREEGOODS = (Double.Parse(opc.FREEGOODS) + discountReverse).ToString("f2");
                        opc.DISCOUNT = "0";
                    }
                    // The rounding value is added to the discount of both the line entry and the
                    // merged entry.
                    if (product.Has(GetString(Resource.String.price_rounding))) {
                        var key = GetString(Resource.String.price_rounding);
                        var roundingValue = Double.Parse(product.GetString(key));
                        sumopc.DISCOUNT = (Double.Parse(sumopc.DISCOUNT) + roundingValue).ToString("f2");
                        opc.DISCOUNT = (Double.Parse(opc.DISCOUNT) + roundingValue).ToString("f2");
                    }
                    // The merged entry's SUMEAPRICE, the second line's base and taxes, is added on
                    // top of this line's own share.
                    if (hasEA) {
                        totalPrice += Double.Parse(sumopc.EA_BASE);
                    }
                } catch {
                }
                // Unit price is (BASE - EA_BASE + Adjustment) / quantity, with an EA quantity
                // converted through ProductUOMS first. opc.EA_BASE is "0", so for the single line
                // it is (BASE + Adjustment) / quantity.
                var tbase = string.IsNullOrEmpty(opc.BASE) ? 0.0 : Double.Parse(opc.BASE);
                var teabase = string.IsNullOrEmpty(opc.EA_BASE) ? 0.0 : Double.Parse(opc.EA_BASE);
                var tadjustment = string.IsNullOrEmpty(opc.Adjustment) ? 0.0 : Double.Parse(opc.Adjustment);
                var tquantity = string.IsNullOrEmpty(opc.Quantity) ? 0.0 : Double.Parse(opc.Quantity);
                if (opc.UOM.Equals("EA")) {
                    tquantity = taldaLor.SFA.Shared.Utility.UOMSCalculateHelper.ProductUOMS(opc.ID, (int)tquantity
                    , 5);
                }
                opc.FormatUnitPrice = tquantity == 0 ? "0"
                    : ((tbase - teabase + tadjustment) / tquantity).ToString("f2");
                // For the merged entry the second line's share is taken out again, so the unit
                // price covers the first line alone. Example: 132 - 22 + 0 over 10 units gives
                // 11.00.
                var tbase2 = string.IsNullOrEmpty(sumopc.BASE) ? 0.0 : Double.Parse(sumopc.BASE);
                var teabase2 = string.IsNullOrEmpty(sumopc.EA_BASE) ? 0.0 : Double.Parse(sumopc.EA_BASE);
                var tadjustment2 = string.IsNullOrEmpty(sumopc.Adjustment) ? 0.0 : Double.Parse(sumopc.Adjustment);
                var tquantity2 = string.IsNullOrEmpty(sumopc.Quantity) ? 0.0 : Double.Parse(sumopc.Quantity);
                if (sumopc.UOM.Equals("EA")) {
                    tquantity2 = taldaLor.SFA.Shared.Utility.UOMSCalculateHelper.ProductUOMS(sumopc.ID, (int)tquantity2
                    , 5);
                }
                sumopc.FormatUnitPrice = tquantity2 == 0 ? "0"
                    : ((tbase2 - teabase2 + tadjustment2) / tquantity2).ToString("f2");
                // The total is BASE + Adjustment with two decimals, and "0" when the quantity is
                // zero.
                opc.FormatTotalPrice = tquantity == 0 ? "0" : (tbase + tadjustment).ToString("f2");
                sumopc.FormatTotalPrice = tquantity2 == 0 ? "0" : (tbase2 + tadjustment2).ToString("f2");
                // When only an EA line matched, it is used as the target below so that a CS result
                // still has a line to write to.
                if (orderItemCS == null && orderItemEA != null) {
                    orderItemCS = orderItemEA;
                }
                // Results for an existing line go to the order line of the same UOM; PE_LINE_TYPE
                // is "F" for free goods and "S" otherwise.
                if (!isTrueNew) {
                    if (opc.UOM.Equals("CS")) {
                        orderItemCS.PE_UNIT_PRICE = opc.FormatUnitPrice;
                        orderItemCS.PE_TOTAL_PRICE = opc.FormatTotalPrice;
                        orderItemCS.PE_DEPOSIT = opc.DEPOSIT;
                        orderItemCS.PE_DISCOUNT = opc.DISCOUNT;
                        orderItemCS.PE_FREE_QTY = opc.FREEQTY;
                        orderItemCS.PE_FREEGOODS = opc.FREEGOODS;
                        orderItemCS.PE_NET_PRICE = opc.NETPRICE;
                        orderItemCS.PE_TAX = opc.TAX;
                        orderItemCS.PE_TAX2 = opc.TAX2;
                        orderItemCS.PE_MARKET_SCOPE_CODE = opc.MarketScopeCode;
                        orderItemCS.PE_PRICE_LIST_NO = opc.PriceListNo;
                        orderItemCS.PE_LINE_TYPE = opc.IsFreeGoods ? "F" : "S";
                        orderItemCS.PE_SCHEMA_NO = opc.SchemaNo;
                        orderItemCS.PE_DISCOUNT_SCHEMA_LINE_ID = opc.DiscountSchemeLineID;
                    }
                    if (opc.UOM.Equals("EA")) {
                        orderItemEA.PE_UNIT_PRICE = opc.FormatUnitPrice;
                        orderItemEA.PE_TOTAL_PRICE = opc.FormatTotalPrice;
                        orderItemEA.PE_DEPOSIT = opc.DEPOSIT;
                        orderItemEA.PE_DISCOUNT = opc.DISCOUNT;
                        orderItemEA.PE_FREE_QTY = opc.FREEQTY;
                        orderItemEA.PE_FREEGOODS = opc.FREEGOODS;
                        orderItemEA.PE_NET_PRICE = opc.NETPRICE;
                        orderItemEA.PE_TAX = opc.TAX;
                        orderItemEA.PE_TAX2 = opc.TAX2;
                        orderItemEA.PE_MARKET_SCOPE_CODE = opc.MarketScopeCode;
                        orderItemEA.PE_PRICE_LIST_NO = opc.PriceListNo;
                        orderItemEA.PE_LINE_TYPE = opc.IsFreeGoods ? "F" : "S";
                        orderItemEA.PE_SCHEMA_NO = opc.SchemaNo;
                        orderItemEA.PE_DISCOUNT_SCHEMA_LINE_ID = opc.DiscountSchemeLineID;
                    }
                }
                // A newly created line gets every PE field from the line entry.
                if (isTrueNew) {
                    orderItemCS.PE_UNIT_PRICE = opc.FormatUnitPrice;
                    orderItemCS.PE_TOTAL_PRICE = opc.FormatTotalPrice;
                    orderItemCS.PE_DEPOSIT = opc.DEPOSIT;
                    orderItemCS.PE_DISCOUNT = opc.DISCOUNT;
                    orderItemCS.PE_FREE_QTY = opc.FREEQTY;
                    orderItemCS.PE_FREEGOODS = opc.FREEGOODS;
                    orderItemCS.PE_NET_PRICE = opc.NETPRICE;
                    orderItemCS.PE_TAX = opc.TAX;
                    orderItemCS.PE_TAX2 = opc.TAX2;
                    orderItemCS.PE_MARKET_SCOPE_CODE = opc.MarketScopeCode;
                    orderItemCS.PE_PRICE_LIST_NO = opc.PriceListNo;
                    orderItemCS.PE_LINE_TYPE = opc.IsFreeGoods ? "F" : "S";
                    orderItemCS.PE_SCHEMA_NO = opc.SchemaNo;
                    orderItemCS.PE_DISCOUNT_SCHEMA_LINE_ID = opc.DiscountSchemeLineID;
                }
            }
            {
                // Each row of the query is read as product id at index 0 and two prices at 1 and
                // 2; only rows with exactly three values and a positive value at index 2 count. CS
                // entries use index 2 times Quantity plus index 1 times EA_Quantity, EA entries
                // index 1 times Quantity; profit is retail minus NETPRICE. Example: row (id, 1.5,
                // 18), 10 CS and 4 EA give 186, and a net of 150 gives profit 36.00.
                IList<string[]> temp = (new DAL_PRODUCT()).QueryProductRetailPriceByProductId(productIDs);
                foreach (var item_opc in adapter.PriceList) {
                    var thisMRP = temp == null ? null : temp.Where(r => r[0] == item_opc.ID).FirstOrDefault();
                    double retail1 = 0;
                    double profit1 = 0;
                    double otherResult = 0;
                    double otherMRP = 0;
                    try {
                        if (thisMRP != null && thisMRP.Length == 3 && Convert.ToDouble(thisMRP[2]) > 0) {
                            try {
                                otherMRP = Convert.ToDouble(thisMRP[1]);
                                otherResult = Convert.ToDouble(thisMRP[2]);
                            } catch {
                                retail1 = 0;
                            }
                            if (item_opc.UOM.Equals("CS")) {
                                retail1 = (otherResult
                                    * Convert.ToDouble(item_opc.Quantity))
                                    + (otherMRP * Convert.ToDouble(item_opc.EA_Quantity));
                            } else if (item_opc.UOM.Equals("EA")) {
                                retail1 = (otherMRP * Convert.ToDouble(item_opc.Quantity));
                            }
                            retail += retail1;
                            item_opc.RETAIL = retail1.ToString("f2");
                        } else {
                            item_opc.RETAIL = "0";
                            item_opc.PROFIT = "0";
                            // Entries without a usable row get zero retail and profit and skip the
                            // order line updates below.
                            continue;
                        }
                        profit1 = Convert.ToDouble(item_opc.RETAIL)
                              - Convert.ToDouble(item_opc.NETPRICE);
                        item_opc.PROFIT = profit1.ToString("f2");
                        profit += profit1;
                        item_opc.FormatMRP = otherMRP.ToString("F2");
                    } catch {
                        item_opc.RETAIL = "0";
                        item_opc.PROFIT = "0";
                        item_opc.FormatMRP = "0";
                    }
                    // The CS line stores the index 2 price, and the EA line and each free-goods
                    // line of the product store the index 1 price; their profit price is cleared.
                    var lv = orderViewList[index].Orderlineviews.Where(p => p.Product_ID == item_opc.ID && p.UOM_code == "CS").FirstOrDefault();
                    if (lv != null) {
                        lv.PE_MRP_PRICE = otherResult.ToString();
                        lv.PE_PROFIT_PRICE = string.Empty;
                    }
                    var ea = orderViewList[index].Orderlineviews.Where(p => p.Product_ID == item_opc.ID && p.UOM_code == "EA").FirstOrDefault();//EA行MRP填写MRP
                    if (ea != null) {
                        ea.PE_MRP_PRICE = otherMRP.ToString();
                        ea.PE_PROFIT_PRICE = string.Empty;
                    }
                    var sv = orderViewList[index].Orderlineviews.Where(p => p.Product_ID == item_opc.ID && p.IsFreeGoods);
                    if (sv != null)
                        foreach (var ino in sv) {
                            ino.PE_MRP_PRICE = otherMRP.ToString();
                            ino.PE_PROFIT_PRICE = string.Empty;
                        }
                }
            }
            // The subtotal becomes the total added up over the lines, replacing the summary's
            // gross price shown earlier; the summary's discount amount is then added to
            // promotionSum.
            sumo.OrderPrice = totalPrice.ToString("f2");
            sumo.RETAIL = (retail == 0 ? "0" : retail.ToString("f2"));
            sumo.PROFIT = (profit == 0 ? "0" : profit.ToString("f2"));
            try {
                var discount = 0.0;
                if (s.Has(GetString(Resource.String.price_discountamount))) {
                    var key = GetString(Resource.String.price_discountamount);
                    discount = Double.Parse(s.GetString(key));
                    promotionSum = promotionSum + discount;
                }
            } catch { }
            sumo.DISCOUNT = promotionSum.ToString();
            orderViewList[index].Orderheaderview.PE_ORDER_PRICE = sumo.OrderPrice;
            orderViewList[index].Orderheaderview.PE_NET_PRICE = sumo.NETPrice;
            orderViewList[index].Orderheaderview.PE_DISCOUNT = sumo.DISCOUNT;
            orderViewList[index].Orderheaderview.PE_DEPOSIT = sumo.DEPOSIT;
            orderViewList[index].Orderheaderview.PE_FREEGOODS = sumo.FREEGOODS;
            orderViewList[index].Orderheaderview.PE_FREE_QTY = sumo.FREEGOODSQTY;
            orderViewList[index].Orderheaderview.PE_TAX = sumo.TAX;
            orderViewList[index].Orderheaderview.PE_TAX2 = sumo.TAX2;

            orderViewList[index].Orderheaderview.PE_MRP_PRICE = sumo.RETAIL;
            orderViewList[index].Orderheaderview.PE_PROFIT_PRICE = sumo.PROFIT;
            orderViewList[index].OrderPriceSum = sumo;

            pageView.FindViewById<TextView>(Resource.Id.order_summary_subtotal_text).Text = sumo.OrderPrice;
            pageView.FindViewById<TextView>(Resource.Id.order_summary_discount_text).Text = sumo.DISCOUNT;

            pageView.FindViewById<TextView>(Resource.Id.order_summary_retail_text).Text = sumo.RETAIL;
            pageView.FindViewById<TextView>(Resource.Id.order_summary_profit_text).Text = sumo.PROFIT;
            // Margin is profit over net sales, rounded to two places and shown in percent format.
            // Example: profit 36 on net 200 gives 0.18, displayed as 18.00 percent; zero net sales
            // give 0.
            var profitValue = string.IsNullOrEmpty(sumo.PROFIT) ? 0 : Convert.ToDouble(sumo.PROFIT);
            var sales = string.IsNullOrEmpty(sumo.NETPrice) ? 1 : Convert.ToDouble(sumo.NETPrice);
            var margin = sales == 0 ? 0 : Math.Round(profitValue / sales, 2);
            sumo.MARGIN = string.Format("{0:P}", margin);
            orderViewList[index].Orderheaderview.PE_MARGIN = margin.ToString();
            pageView.FindViewById<TextView>(Resource.Id.order_summary_margin_text).Text = sumo.MARGIN;
            // The adapter gets the page list again, which now holds the new free-goods rows, and
            // redraws.
            adapter.ProductList = orderViewList[index].FormatOrderlineviews;
            adapter.NotifyDataSetChanged();
            // Each free-goods line hands its market scope code and schema number to its owner
            // sales line, the "S" line whose Product_ID equals its Own_pro_id, but only where the
            // owner's value is still empty.
            var orderItemsSkuFreeGoods = orderViewList[index].Orderlineviews
                            .Where(p => p.PE_LINE_TYPE == "F");
            if (orderItemsSkuFreeGoods != null) {
                foreach (var item in orderItemsSkuFreeGoods) {
                    foreach (var it in orderViewList[index].Orderlineviews) {
                        if (item != null && string.IsNullOrEmpty(it.PE_MARKET_SCOPE_CODE)
                            && !string.IsNullOrEmpty(item.Own_pro_id) && item.Own_pro_id.Equals(it.Product_ID) && !string.IsNullOrEmpty(it.PE_LINE_TYPE) && it.PE_LINE_TYPE.Equals("S")) {
                            it.PE_MARKET_SCOPE_CODE = item.PE_MARKET_SCOPE_CODE;
                        }
                        if (item != null && string.IsNullOrEmpty(it.PE_SCHEMA_NO)
                            && !string.IsNullOrEmpty(item.Own_pro_id) && item.Own_pro_id.Equals(it.Product_ID) && !string.IsNullOrEmpty(it.PE_LINE_TYPE) && it.PE_LINE_TYPE.Equals("S")) {
                            it.PE_SCHEMA_NO = item.PE_SCHEMA_NO;
                        }
                    }
                }

            }
        }
        /// <summary>
        /// Closes the binding dialog and wraps the binder in the Messenger used for requests; a
        /// null binder leads to unbinding, so remoteMessenter stays null and the calculate button
        /// reports that it is not connected.
        /// </summary>
        public void OnServiceConnected(ComponentName name, IBinder service) {
            if (_progressDialog != null && _progressDialog.IsShowing) {
                _progressDialog.Dismiss();
            }
            if (service != null) {
                this.remoteMessenter = new Messenger(service);
            } else {
                this.UnbindService(this);
            }
        }
        /// <summary>
        /// Only the dialog is closed here; remoteMessenter keeps its value.
        /// </summary>
        public void OnServiceDisconnected(ComponentName name) {
            if (_progressDialog != null && _progressDialog.IsShowing) {
                _progressDialog.Dismiss();
            }
        }
        /// <summary>
        /// Every message first closes the current progress dialog. Both timeout codes show the
        /// failure toast; any other message is taken as a service reply, which cancels the service
        /// timeout and acts on the bundle's Code: a pricing result is parsed and applied to its
        /// page index, an error or not-initialised code shows a toast, and a load-customer code
        /// does nothing. Returning true marks the message as handled.
        /// </summary>
        public bool HandleMessage(Message msg) {
            if (_progressDialog != null && _progressDialog.IsShowing) {
                _progressDialog.Dismiss();
            }
            switch (msg.What) {
                case CALCULATE_TIME_OUT_WHAT:
                    Toast.MakeText(this, "Calculation failed.Please calculate again, Sync price again or contact administrator.", ToastLength.Long).Show();
                    break;
                case CALCULATE_TIME_OUT_SERVICE_WHAT:
                    Toast.MakeText(this, "Calculation failed.Please calculate again, Sync price again or contact administrator.", ToastLength.Long).Show();
                    break;
                default:
                    if (serviceHandler.HasMessages(CALCULATE_TIME_OUT_SERVICE_WHAT)) {
                        serviceHandler.RemoveMessages(CALCULATE_TIME_OUT_SERVICE_WHAT);
                    }
                    Bundle bundle = msg.Data;
                    int Code = bundle.GetInt("Code");
                    switch (Code) {
                        case (int)PriceService.ResponseCode.LoadCustomerCode:
                            break;
                        case (int)PriceService.ResponseCode.PricingCode:
                            int index = bundle.GetInt("index");
                            string Data = bundle.GetString("Data");
                            JSONObject resultObject = new JSONObject(Data);
                            onPriceDataLoaded(index, resultObject);
                            break;
                        case (int)PriceService.ResponseCode.Error:
                            Toast.MakeText(this, GetString(Resource.String.errorprompt_order_pricecount), ToastLength.Long).Show();
                            break;
                        case (int)PriceService.ResponseCode.NotInit:
                            Toast.MakeText(this, "Price data haven't been initialized!", ToastLength.Long).Show();
                            break;
                    }
                    break;
            }
            return true;
        }
        /// <summary>
        /// 蓝牙连接回调函数
        /// </summary>
        /// <param name="service">Service.</param>
        /// <param name="deviceName">Device name.</param>
        public void OnBluetoothDeviceConnected(BluetoothService service, string deviceName
            , int printCopy = 1) {
            // The printer type defaults to PB21 and is picked from the device name, compared in
            // upper case, testing PB21, PB31 and PB42 in that order. The page current at
            // connection time is printed, and service.printType sets the App-wide fonts, offsets
            // and heights before printing; "v1", "v2" and any other value each give their own set.
            var type = Printer.PrinterFactory.PrinterType.PB21;
            if (deviceName.ToUpper().Contains("PB21"))
                type = Printer.PrinterFactory.PrinterType.PB21;
            else if (deviceName.ToUpper().Contains("PB31"))
                type = Printer.PrinterFactory.PrinterType.PB31;
            else if (deviceName.ToUpper().Contains("PB42"))
                type = Printer.PrinterFactory.PrinterType.PB42;
            var od = orderViewList[pager.CurrentItem];
            Printer.IPrinter printer = Printer.PrinterFactory.getPrinterInstance(type);
            Printer.PrinterData data = new Printer.PrinterData();
            data.OrderHeaderView = od.Orderheaderview;
            data.ProductList = od.FormatOrderlineviews;
            data.PriceSummary = od.OrderPriceSum;
            data.OrderPrices = od.OrderPrices;
            data.NumberOfCopies = printCopy;
            switch (service.printType) {
                case "v1":
                    taldaLor.SFA.Shared.Utility.App.Default_Font = "PE203";
                    taldaLor.SFA.Shared.Utility.App.Bold_Font = "HBRWB";
                    taldaLor.SFA.Shared.Utility.App.OffSet_X = 5;
                    taldaLor.SFA.Shared.Utility.App.OffSet_Y = 8;
                    taldaLor.SFA.Shared.Utility.App.Total_NextLine_Height = 24;
                    taldaLor.SFA.Shared.Utility.App.Footer_Height = 48;
                    taldaLor.SFA.Shared.Utility.App.Header_Height = 48;
                    break;
                case "v2":
                    taldaLor.SFA.Shared.Utility.App.Default_Font = "PE203";
                    taldaLor.SFA.Shared.Utility.App.Bold_Font = "PB107";
                    taldaLor.SFA.Shared.Utility.App.OffSet_X = 5;
                    taldaLor.SFA.Shared.Utility.App.OffSet_Y = 8;
                    taldaLor.SFA.Shared.Utility.App.Total_NextLine_Height = 24;
                    taldaLor.SFA.Shared.Utility.App.Footer_Height = 48;
                    taldaLor.SFA.Shared.Utility.App.Header_Height = 48;
                    break;
                default:
                    taldaLor.SFA.Shared.Utility.App.Default_Font = "HBRWS";
                    taldaLor.SFA.Shared.Utility.App.Bold_Font = "HBRWB";
                    taldaLor.SFA.Shared.Utility.App.OffSet_X = 0;
                    taldaLor.SFA.Shared.Utility.App.OffSet_Y = 0;
                    taldaLor.SFA.Shared.Utility.App.Total_NextLine_Height = 30;
                    taldaLor.SFA.Shared.Utility.App.Footer_Height = 80;
                    taldaLor.SFA.Shared.Utility.App.Header_Height = 40;
                    break;
            }
            // The print data must be set before GetPrinterComment runs, and PrintComplete is
            // called last.
            printer.PD = data;
            printer.GetPrinterComment(service);
            printer.PrintComplete();
        }
        /// <summary>
        /// 蓝牙接受数据回调函数
        /// </summary>
        /// <param name="value">Value.</param>
        /// <param name="service">Service.</param>
        public void OnReceiveBluetoothData(string value, BluetoothService service) {
        }
        private class FreeProduct {
            public string ParentProductId { get; set; }
            public string Uom { get; set; }
            public string ProductId { get; set; }
            public string ProductDesc { get; set; }
            public string ProductGroup { get; set; }
            public string ProductRef { get; set; }
            public string ProductType { get; set; }
            public string CalcDecimal { get; set; }
            public string DispDecimal { get; set; }
        }

        /// <summary>
        /// List adapter for one order's product rows: rows come from ProductList, and each row's
        /// prices come from the first PriceList entry with the same product code and free-goods
        /// flag. The template and order type hide the same columns as the page header built in
        /// InitPages.
        /// </summary>
        private class OrderDetailAdapter : BaseAdapter {
            IList<PRODUCTVIEW> _lists = null; //保存LIST
            IList<OrderPriceCalc> _priceList = null; //保存价格
            OrderTemplate _orderTemlate; //是否有促销
            OrdersSummaryActivity _context; //上下文
            string _orderType;
            /// <summary>
            /// Returns the list object itself; onPriceDataLoaded clears and refills the order's
            /// prices through it.
            /// </summary>
            public IList<OrderPriceCalc> PriceList {
                get {
                    return _priceList;
                }
                set {
                    _priceList = value;
                }
            }
            public IList<PRODUCTVIEW> ProductList {
                get {
                    return _lists;
                }
                set {
                    _lists = value;
                }
            }
            public OrderDetailAdapter(OrdersSummaryActivity context, IList<PRODUCTVIEW> data, IList<OrderPriceCalc> _priceList, OrderTemplate ordertemplate, string orderType) {
                this._context = context;
                this._lists = data;
                this._priceList = _priceList;
                this._orderTemlate = ordertemplate;
                this._orderType = orderType;
            }

            public override int Count {
                get {
                    return _lists.Count;
                }
            }

            /// <summary>
            /// Returns the position and not the product; callers that need the product read
            /// ProductList.
            /// </summary>
            public override Java.Lang.Object GetItem(int position) {
                return position;
            }

            public override long GetItemId(int position) {
                return position;
            }
            //获取视图
            public override View GetView(int position, View convertView, ViewGroup parent) {
                ViewHolder vh;
                if (convertView == null) {
                    if (_orderType == "0") {
                        convertView = global::Android.Views.LayoutInflater.From(_context).Inflate(
                            Resource.Layout.orders_search_products_freegoods_content, parent, false);

                    } else {
                        convertView = global::Android.Views.LayoutInflater.From(_context).Inflate(
                            Resource.Layout.orders_search_products_content, parent, false);
                    }
                    vh = new ViewHolder();
                    vh._name = convertView.FindViewById<TextView>(Resource.Id.order_search_products_header_detail);
                    vh._promotion = convertView.FindViewById<TextView>(Resource.Id.order_search_products_header_promotion);
                    vh._cs = convertView.FindViewById<TextView>(Resource.Id.order_search_products_header_quantity);
                    vh._ea = convertView.FindViewById<TextView>(Resource.Id.order_search_products_header_quantity1);
                    vh._tradereason = convertView.FindViewById<TextView>(Resource.Id.order_search_products_header_reasonName);
                    vh.unit = convertView.FindViewById<TextView>(Resource.Id.order_search_products_content_unit);
                    vh.discount = convertView.FindViewById<TextView>(Resource.Id.order_search_products_content_discount);
                    vh.deposit = convertView.FindViewById<TextView>(Resource.Id.order_search_products_content_deposit);
                    vh.net = convertView.FindViewById<TextView>(Resource.Id.order_search_products_content_nst);
                    vh.total = convertView.FindViewById<TextView>(Resource.Id.order_search_products_content_total);
                    vh.adjustment = convertView.FindViewById<TextView>(Resource.Id.order_search_products_content_adjustment);
                    vh.free_goods = convertView.FindViewById<TextView>(Resource.Id.order_search_products_content_freegoods);
                    vh.free_qty = convertView.FindViewById<TextView>(Resource.Id.order_search_products_content_freequantity);
                    vh.retail = convertView.FindViewById<TextView>(Resource.Id.order_search_products_content_retail_price);
                    vh.profit = convertView.FindViewById<TextView>(Resource.Id.order_search_products_content_profit);
                    convertView.Tag = vh;
                } else {
                    vh = convertView.Tag as ViewHolder;
                }

                if (vh != null) {
                    switch (_orderTemlate) {
                        case OrderTemplate.SR:
                            vh._promotion.Visibility = ViewStates.Gone;
                            vh._ea.Visibility = ViewStates.Gone;
                            break;
                        case OrderTemplate.DSRNoPromotion:
                            vh._promotion.Visibility = ViewStates.Gone;
                            break;
                        case OrderTemplate.DSRHasPromotion:
                            if (!taldaLor.SFA.Shared.Utility.App.IsPromotionEnabled) {
                                vh._promotion.Visibility = ViewStates.Gone;
                            }
                            break;
                    }
                    switch (_orderType) {
                        case "0":
                            vh._cs.Visibility = ViewStates.Visible;
                            vh._tradereason.Visibility = ViewStates.Gone;
                            break;
                        case "3":
                            vh._cs.Visibility = ViewStates.Visible;
                            vh._tradereason.Visibility = ViewStates.Visible;
                            vh.inivisiblePriceView();
                            break;
                        case "1":
                            vh._ea.Visibility = ViewStates.Visible;
                            vh._cs.Visibility = ViewStates.Gone;
                            vh._tradereason.Visibility = ViewStates.Visible;
                            vh.inivisiblePriceView();
                            break;
                        case "2":
                            vh._ea.Visibility = ViewStates.Visible;
                            vh._cs.Visibility = ViewStates.Gone;
                            vh._tradereason.Visibility = ViewStates.Gone;
                            vh.inivisiblePriceView();
                            break;
                        case "4":
                            vh._ea.Visibility = ViewStates.Visible;
                            vh._cs.Visibility = ViewStates.Visible;
                            vh._tradereason.Visibility = ViewStates.Gone;
                            vh.inivisiblePriceView();
                            break;
                    }
                    // The name is set again on each bind, so the "(※)" mark added for
                    // MarketScopeCode "5" does not pile up on recycled rows.
                    PRODUCTVIEW product = _lists[position];
                    vh._name.Text = product.FORMATDESCRIPTION;
                    vh._promotion.Text = product.PROMOTION_SELECTED_NAME;
                    vh._cs.Text = product.CS;
                    vh._ea.Text = product.EA;
                    vh._tradereason.Text = product.ReasonName;

                    if (_priceList != null) {
                        var opc = _priceList
                            .Where(d => d.PRODUCTID == product.CODE && d.IsFreeGoods == product.IsFreeGoods).FirstOrDefault();
                        if (opc != null) {
                            try {
                                double.Parse(opc.BASE);
                            } catch { }
                            try {
                                double.Parse(opc.TAX);
                            } catch { }
                            try {
                                System.Math.Abs(double.Parse(opc.DISCOUNT));
                            } catch { }
                            try {
                                System.Math.Abs(double.Parse(opc.FREEGOODS));
                            } catch { }
                            try {
                                double.Parse(opc.Adjustment);
                            } catch { }
                            vh.unit.Text = opc.FormatUnitPrice;
                            vh.discount.Text = opc.DISCOUNT;
                            vh.deposit.Text = opc.DEPOSIT;
                            vh.free_goods.Text = opc.FREEGOODS;
                            vh.total.Text = opc.FormatTotalPrice;
                            vh.adjustment.Text = opc.Adjustment;
                            vh.free_qty.Text = opc.FREEQTY;
                            vh.net.Text = opc.NETPRICE;
                            vh.retail.Text = opc.FormatMRP;
                            vh.profit.Text = opc.PROFIT;
                            if (opc.MarketScopeCode.Equals("5")) {
                                vh._name.Text += "(※)";
                            }
                        } else {
                            vh.unit.Text = "0";
                            vh.discount.Text = "0";
                            vh.deposit.Text = "0";
                            vh.free_goods.Text = "0";
                            vh.total.Text = "0";
                            vh.adjustment.Text = "0";
                            vh.free_qty.Text = "0";
                            vh.net.Text = "0";
                            vh.retail.Text =
                             vh.profit.Text = "0";
                        }
                    }
                }
                return convertView;
            }
            /// <summary>
            /// Extends Java.Lang.Object so an instance can be stored in View.Tag.
            /// </summary>
            class ViewHolder : Java.Lang.Object {
                public TextView _name;
                public TextView _promotion;
                public TextView _cs;
                public TextView _ea;
                public TextView _tradereason;
                public TextView unit;
                public TextView discount;
                public TextView deposit;
                public TextView net;
                public TextView total;
                public TextView adjustment;
                public TextView free_goods;
                public TextView free_qty;
                public TextView retail;
                public TextView profit;

                /// <summary>
                /// Hides every price column; used for order types other than "0", matching the
                /// header columns hidden in InitPages.
                /// </summary>
                public void inivisiblePriceView() {
                    unit.Visibility = ViewStates.Gone;
                    discount.Visibility = ViewStates.Gone;
                    deposit.Visibility = ViewStates.Gone;
                    net.Visibility = ViewStates.Gone;
                    total.Visibility = ViewStates.Gone;
                    adjustment.Visibility = ViewStates.Gone;
                    free_goods.Visibility = ViewStates.Gone;
                    free_qty.Visibility = ViewStates.Gone;
                    retail.Visibility = ViewStates.Gone;
                    profit.Visibility = ViewStates.Gone;
                }
            }
            private class ItemObject : Java.Lang.Object {
                public object Item { get; set; }
            }
        }

        /// <summary>
        /// The pages are inflated before this adapter exists; it only adds a stored view to the
        /// container and removes it again, and every title uses the type "0" description followed
        /// by the page number counted from 1.
        /// </summary>
        public class OrderSummaryPagerAdapter : PagerAdapter {

            List<global::Android.Views.View> res;
            OrdersSummaryActivity ctx;

            public OrderSummaryPagerAdapter(OrdersSummaryActivity ctx, List<global::Android.Views.View> res) {
                this.ctx = ctx;
                this.res = res;
            }
            //返回数量,多少项
            public override int Count {
                get {
                    return res.Count;
                }
            }
            public override Java.Lang.ICharSequence GetPageTitleFormatted(int position) {
                // Example: position 1 gives "<type 0 description> # 2".
                Java.Lang.Object tmp = string.Format("{0} # {1}", ctx.GetOrderTypeDescription("0"), position + 1);
                return tmp as Java.Lang.ICharSequence;
            }
            public override bool IsViewFromObject(global::Android.Views.View view, Java.Lang.Object @object) {
                // InstantiateItem returns the view itself as the key object, so plain reference
                // equality is enough here.
                return view == @object;
            }
            //将当前视图添加到container中 返回当前View
            public override Java.Lang.Object InstantiateItem(global::Android.Views.ViewGroup container, int position) {
                // A stored view can be in only one parent at a time; DestroyItem removes it again
                // when the pager drops the page, so it can be added back later.
                container.AddView(res[position]);
                return res[position];
            }
            //将当前视图removeview 
            public override void DestroyItem(global::Android.Views.ViewGroup container, int position, Java.Lang.Object o) {
                container.RemoveView(((global::Android.Views.View)o));
            }

            public override int GetItemPosition(Java.Lang.Object @object) {
                // Reporting every page as changed makes NotifyDataSetChanged drop and add back all
                // pages, which is what lets DoDelete remove a page from the middle of the list.
                return PositionNone;
            }
        }
    }
}
