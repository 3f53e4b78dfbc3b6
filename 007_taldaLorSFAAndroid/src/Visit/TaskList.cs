/*
 * Shows the tasks of the current customer visit as an expandable list of activity groups and their
 * child tasks, and sends each tap to the screen for that task. Each time the screen starts,
 * LoadActivity clears both lists, shows a loading dialog and posts a message to a main-looper
 * handler. HandleMessage then reads the user's configured groups, builds child rows with Go or
 * Finish status, and binds the adapter. Child taps route on ChildParameter and group taps on
 * GroupParameter, both compared upper-cased. The Next button runs the no-cooler and no-order
 * reason prompts before the visit summary, and Back asks before leaving the visit. Most state is
 * read from and written to static members of App.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using taldaLor.SFA.Shared.DAL;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.Utility;
using taldaLor.SFA.Android.UserControls;
using taldaLor.SFA.Android.Src.Common.Adapter;
using taldaLor.SFA.Android.Utility.Gps;

namespace taldaLor.SFA.Android.Src.Visit
{
    /// <summary>
    /// SingleTask keeps one instance of this screen in its task, and the listed configuration
    /// changes (including orientation and screen size) are handled without recreating the activity,
    /// so the built lists survive them.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTask, ConfigurationChanges = ConfigChanges.KeyboardHidden | ConfigChanges.Orientation | ConfigChanges.ScreenSize | ConfigChanges.LayoutDirection)]
    public class TaskList : Utility.SFABaseActivity, Handler.ICallback
    {
        private SFANavigationBar navigationBar;
        private ExpandableListView listview;
        /// <summary>
        /// The group last opened through OpenGroup for the TaskListDetail screen; it is static and
        /// is set just before that screen is started.
        /// </summary>
        public static Cfg_MobileGroupActivityVIEW SelectedView;
        /// <summary>
        /// Runs on the main looper with this activity as callback, so HandleMessage builds the list
        /// on the UI thread after LoadActivity has shown the loading dialog.
        /// </summary>
        private Handler handler;
        /// <summary>
        /// Loading dialog created once in OnCreate and reused: LoadActivity shows it and
        /// HandleMessage dismisses it.
        /// </summary>
        private SFADialog dialog;
        private ExpandTaskListAdapter adapter;
        /// <summary>
        /// Groups in display order; a group's index here is the group position the list view
        /// reports on taps.
        /// </summary>
        List<Shared.Model.Cfg_MobileGroupActivityVIEW> group_customers = new List<Shared.Model.Cfg_MobileGroupActivityVIEW>();
        /// <summary>
        /// Child rows per group, keyed by the exact GroupParameter text (not upper-cased), which
        /// both click handlers use to find a group's children.
        /// </summary>
        Dictionary<string, List<Shared.Model.Cfg_MobileChildActivityVIEW>> itemList = new Dictionary<string, List<Shared.Model.Cfg_MobileChildActivityVIEW>>();
        /// <summary>
        /// Reads the customer's open receivables; childItemClick uses the first row's available
        /// credit before an order is opened.
        /// </summary>
        DAL_AROpen _dalaropen = new DAL_AROpen();

        /// <summary>
        /// Taken from the intent extra or the saved bundle; the value "holddata" switches Back to
        /// leaving without a confirmation.
        /// </summary>
        private string navigationType = string.Empty;
        /// <summary>
        /// Computed once in OnCreate from navigationType.
        /// </summary>
        private bool _isSyncLogNavigation = false;
        /// <summary>
        /// Created fresh on every DoNoReason call; both reason dialogs send message 0 to it to open
        /// the visit summary.
        /// </summary>
        private Handler _summaryHandler;
        /// <summary>
        /// Set in HandleMessage when any non-ORDER group is dropped because the visit is a phone
        /// order; it makes DoNoReason skip the no-cooler prompt.
        /// </summary>
        private bool _isPhoneOrder;
        /// <summary>
        /// Reason lists loaded by the two reason dialogs; the chosen index is looked up in them
        /// when a dialog is confirmed.
        /// </summary>
        ObservableCollection<PRODUCTCONFIGVIEW> DataList_noorder;
        ObservableCollection<PRODUCTCONFIGVIEW> DataList_nocooler;

        /// <summary>
        /// Static, so the last chosen no-order reason index outlives this activity instance and
        /// preselects it when a reason is already stored; it is reset to 0 on checkout and when
        /// both order and cooler lines exist.
        /// </summary>
        static int singleCheckedPosition_noorder = 0;

        /// <summary>
        /// Same as the no-order index, for the no-cooler reason dialog.
        /// </summary>
        static int singleCheckedPosition_nocooler = 0;

        /// <summary>
        /// Wires the navigation bar and list events, resolves the navigation type and creates the
        /// handler and loading dialog; the list itself is filled later from OnStart.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.TaskList);

            // NavigationOrder filters App.ListOOSProduct, so an empty collection is put in place
            // when none exists yet.
            if (App.ListOOSProduct == null)
            {
                App.ListOOSProduct = new ObservableCollection<PRODUCTVIEW>();
            }

            navigationBar = FindViewById<SFANavigationBar>(Resource.Id.navigation_bar);
            // Next runs the end-of-visit checks in DoNoReason rather than moving on directly.
            navigationBar.NextClick += (sender, e) =>
            {
                DoNoReason();
            };
            // Routed through OnBackPressed so the bar's back arrow gets the same checkout prompt
            // as the device back key.
            navigationBar.BackClick += (sender, e) =>
            {
                OnBackPressed();
            };

            listview = FindViewById<ExpandableListView>(Resource.Id.listview);
            // Child taps and group taps go to separate handlers; both look the tapped group up by
            // index in group_customers.
            listview.ChildClick += childItemClick;
            listview.GroupClick += listview_ItemClick;

            // The intent extra wins; the saved bundle is used only when the extra is null or
            // empty.
            navigationType = this.Intent.GetStringExtra("NavigationType");
            if (bundle != null && string.IsNullOrEmpty(navigationType) && bundle.ContainsKey("NavigationType"))
            {
                navigationType = bundle.GetString("NavigationType");
            }
            // Example: NavigationType "holddata" sets the flag; null, empty or any other text
            // clears it.
            _isSyncLogNavigation = navigationType != null && navigationType.Equals("holddata");
            // Handler(Looper, ICallback) routes every message to HandleMessage on the main thread.
            handler = new Handler(MainLooper,this);
			dialog = new SFADialog(this, true);
        }

		/// <summary>
		/// Stores navigationType so a recreated activity can restore it when its intent has no
		/// extra.
		/// </summary>
		protected override void OnSaveInstanceState(Bundle outState)
		{
			base.OnSaveInstanceState(outState);

			if (outState != null)
			{
				outState.PutString("NavigationType", navigationType);
			}
		}

		/// <summary>
		/// Restores navigationType only; _isSyncLogNavigation is not recomputed here and keeps the
		/// value OnCreate gave it.
		/// </summary>
		protected override void OnRestoreInstanceState(Bundle savedInstanceState)
		{
			base.OnRestoreInstanceState(savedInstanceState);

			if (savedInstanceState != null)
			{
				if (savedInstanceState.ContainsKey("NavigationType"))
				{
					navigationType = savedInstanceState.GetString("NavigationType");
				}
			}
		}

        /// <summary>
        /// Handles the message id that LoadActivity sends: rebuilds groups and children from
        /// configuration and live visit data, then binds them to the list on the UI thread. Any
        /// other message id skips the build and only rebinds the current lists.
        /// </summary>
        public bool HandleMessage(Message msg)
        {
            if (msg.What == 10001)
            {
                // Cleared on every load, so NavigationOrder's stock-count prompt only appears if
                // IsStockCount is set again after this point.
                App.IsStockCount = false;
                //获取业务活动列表
                List<Cfg_MobileGroupActivityVIEW> groupactivitylist = new List<Cfg_MobileGroupActivityVIEW>();
                // The first assignment is replaced at once; the configured activities come from
                // SelectUserActivity.
                groupactivitylist = new DAL_CFGMOBILE().SelectUserActivity();
                // A null or empty result leaves group_customers as LoadActivity cleared it, so an
                // empty list is bound.
                if (groupactivitylist != null && groupactivitylist.Count > 0)
                {
                    // A new list instance is assigned, so the adapter built later holds this one.
                    group_customers = new List<Cfg_MobileGroupActivityVIEW>();
                    foreach (Shared.Model.Cfg_MobileGroupActivityVIEW item in groupactivitylist)
                    {
                        // An ORDER group is always kept. For phone-order visits every
                        // other group is dropped and _isPhoneOrder is set, and that flag later
                        // skips the no-cooler-reason prompt in DoNoReason. For other visit types
                        // every group is kept, so the stock-count branch and the else branch
                        // behave the same.
                        if (item.GroupParameter.ToUpper().Equals("ORDER"))
                        {
                            group_customers.Add(item);
                        }
                        else if (App.VisitInfo.VISITTYPE == VisitTypeEnum.OnRoutePhoneOrder || App.VisitInfo.VISITTYPE == VisitTypeEnum.OffRoutePhoneOrder)
                        {
                            _isPhoneOrder = true;
                        }
                        else if (item.GroupParameter.ToUpper().Equals("STOCK COUNT") || item.GroupParameter.ToUpper().Equals("STOCKCOUNT"))
                        {
                            group_customers.Add(item);
                        }
                        else
                        {
                            group_customers.Add(item);
                        }
                    }
                }

                // Builds each group's children; groups whose case adds nothing, such as stock
                // count and cooler tracking, end up with an empty list and open through OpenGroup
                // on tap.
                foreach (Cfg_MobileGroupActivityVIEW item in group_customers)
                {
                    List<Cfg_MobileChildActivityVIEW> childitems = new List<Cfg_MobileChildActivityVIEW>();
                    // GroupParameter values must be distinct: Dictionary.Add throws on a repeated
                    // key. The empty list is registered before it is filled, so later additions
                    // show up through the dictionary.
                    itemList.Add(item.GroupParameter, childitems);

                    // Matching is case-insensitive and accepts both spaced and unspaced spellings,
                    // the same spellings the click handlers accept.
                    switch (item.GroupParameter.ToUpper())
                    {
                        case "STOCK COUNT":
                        case "STOCKCOUNT":
                            break;
                        case "ORDER":
                            // One child per configured order type; each type's status is Finish
                            // once App.OrderViewList holds an order with that type's code.
                            ObservableCollection<PRODUCTCONFIGVIEW> ordertypelist = new DAL_CFGMOBILE().SelectOrderType();
                            if (ordertypelist != null && ordertypelist.Count > 0)
                            {
                                foreach (PRODUCTCONFIGVIEW type in ordertypelist)
                                {
                                    Cfg_MobileChildActivityVIEW model2 = new Cfg_MobileChildActivityVIEW();
                                    // A CodeDesc matching no case still yields a child row, added
                                    // at the end of the loop with no ChildParameter; tapping it
                                    // falls to the default case in childItemClick.
                                    switch (type.CodeDesc.ToUpper())
                                    {
                                        case "ORDERS":
                                            model2.ChildParameter = type.CodeDesc;
                                            model2.ChildFormatParameter = Resources.GetString(Resource.String.CallType_Orders_FormatName);
                                            // Example: with one order of type "0" and none of type
                                            // "1", the Orders row shows Finish and Trade Returns
                                            // shows Go. The code here is the same one
                                            // childItemClick passes to NavigationOrder for this
                                            // row.
                                            int order = App.OrderViewList.Where(t => t.Orderheaderview.OrderType == "0").Count();
                                            model2.ChildActivityStatus = order > 0 ? Resources.GetString(Resource.String.CallMode_Flag_Finish) : Resources.GetString(Resource.String.CallMode_Flag_Go);
                                            break;
                                        case "TRADERETURNS":
                                        case "TRADE RETURNS":
                                            model2.ChildParameter = type.CodeDesc;
                                            model2.ChildFormatParameter = Resources.GetString(Resource.String.CallType_TradeReturns_FormatName);
                                            int tradeReturns = App.OrderViewList.Where(t => t.Orderheaderview.OrderType == "1").Count();
                                            model2.ChildActivityStatus = tradeReturns > 0 ? Resources.GetString(Resource.String.CallMode_Flag_Finish) : Resources.GetString(Resource.String.CallMode_Flag_Go);
                                            break;
                                        case "CONVENTIONAL":
                                        case "CONVENTIONAL ORDER":
                                            model2.ChildParameter = type.CodeDesc;
                                            model2.ChildFormatParameter = Resources.GetString(Resource.String.CallType_Conventional_FormatName);
                                            int convent = App.OrderViewList.Where(t => t.Orderheaderview.OrderType == "2").Count();
                                            model2.ChildActivityStatus = convent > 0 ? Resources.GetString(Resource.String.CallMode_Flag_Finish) : Resources.GetString(Resource.String.CallMode_Flag_Go);
                                            break;
                                        case "SAMPLING":
                                        case "SAMPLING ORDER":
                                            model2.ChildParameter = type.CodeDesc;
                                            model2.ChildFormatParameter = Resources.GetString(Resource.String.CallType_Gift_FormatName);
                                            int sampling = App.OrderViewList.Where(t => t.Orderheaderview.OrderType == "3").Count();
                                            model2.ChildActivityStatus = sampling > 0 ? Resources.GetString(Resource.String.CallMode_Flag_Finish) : Resources.GetString(Resource.String.CallMode_Flag_Go);
                                            break;
                                        case "EMPTYRETURNS":
                                        case "EMPTY RETURNS":
                                            model2.ChildParameter = type.CodeDesc;
                                            model2.ChildFormatParameter = Resources.GetString(Resource.String.CallType_Destroyed_FormatName);
                                            int destroyed = App.OrderViewList.Where(t => t.Orderheaderview.OrderType == "4").Count();
                                            model2.ChildActivityStatus = destroyed > 0 ? Resources.GetString(Resource.String.CallMode_Flag_Finish) : Resources.GetString(Resource.String.CallMode_Flag_Go);
                                            break;
                                        default:
                                            break;

                                    }
                                    childitems.Add(model2);
                                }
                            }
                            break;
                        // Survey, documents, RED and new RED groups get one child copied from the
                        // group itself by ModelConvert, so ChildParameter equals GroupParameter.
                        case "SURVEY":
                            childitems.Add(ModelConvert(item));
                            break;
                        case "MARKET SURVEY":
                        case "MARKETSURVEY":
                            // Market survey gets one child per measure profile of the visited
                            // customer.
                            Biz_MeasureProfileDAL dal1 = new Biz_MeasureProfileDAL();
                            int customerId;
                            // A CUSTOMER_ID that does not parse leaves customerId at 0, and
                            // profiles and summaries are then looked up for customer 0.
                            Int32.TryParse(App.VisitCustomerInfo.CUSTOMER_ID, out customerId);
                            var lists = dal1.GetCustomerGroupProfileList(customerId);
                            // ProfileTotalNum falls back to 0 on a null list or any error while
                            // counting.
                            try
                            {
                                App.ProfileTotalNum = lists != null ? lists.Count : 0;
                            }
                            catch { App.ProfileTotalNum = 0; }


                            // Collects the summaries already recorded for this user and customer;
                            // it becomes App.ListMeasureProfile.
                            List<Trans_MeasureTransactionSummary> t1 = new List<Trans_MeasureTransactionSummary>();
                            if (lists != null && lists.Count() > 0)
                            {
                                for (int i = 0; i < lists.Count; i++)
                                {
                                    var model2 = new Cfg_MobileChildActivityVIEW();
                                    model2.ChildParameter = item.GroupParameter;
                                    model2.ChildFormatParameter = lists[i].Description;
                                    model2.ChildID = lists[i].ID.ToString();

                                    var _repID = App.User.UserID;
                                    // A profile is finished when App.SummaryInfo has an entry with
                                    // this user, profile and customer, compared as strings.
                                    // Example: three profiles with summaries for two give
                                    // ProfileTotalNum 3, two Finish rows and two entries in
                                    // ListMeasureProfile.
                                    var sum = App.SummaryInfo.Find(d => d.UserID == _repID.ToString() && d.MeasureProfileId == lists[i].ID && d.CustomerID == customerId.ToString());

                                    if (sum != null)
                                    {
                                        t1.Add(sum);
                                        model2.ChildActivityStatus = Resources.GetString(Resource.String.CallMode_Flag_Finish);
                                    }
                                    else
                                    {
                                        model2.ChildActivityStatus = Resources.GetString(Resource.String.CallMode_Flag_Go);
                                    }

                                    childitems.Add(model2);
                                }
                            }
                            else
                            {
                                // Hidden when there are no profiles; the phone-order check below
                                // can override this setting.
                                item.GroupIsDisplay = false;
                            }

                            // Replaced on every load, so a customer without profiles gets an empty
                            // list.
                            App.ListMeasureProfile = t1;

                            // This check runs last, so for phone-order visits the group
                            // stays hidden even when profiles exist. Otherwise it is shown only
                            // when at least one profile exists.
                            if (App.VisitInfo.VISITTYPE == VisitTypeEnum.OnRoutePhoneOrder || App.VisitInfo.VISITTYPE == VisitTypeEnum.OffRoutePhoneOrder)
                            {
                                item.GroupIsDisplay = false;
                            }
                            else
                            {
                                item.GroupIsDisplay = lists != null && lists.Count() > 0 ? true : false;
                            }
                            break;
                        // No children are added, so a tap on this group reaches OpenGroup; only
                        // visibility depends on the visit type.
                        case "COOLER TRACKING":
                        case "COOLERTRACKING":
                            if (App.VisitInfo.VISITTYPE == VisitTypeEnum.OnRoutePhoneOrder || App.VisitInfo.VISITTYPE == VisitTypeEnum.OffRoutePhoneOrder)
                            {
                                item.GroupIsDisplay = false;
                            }
                            else
                            {
                                item.GroupIsDisplay = true;
                            }
                            break;
                        // Its single child routes back through OpenGroup in childItemClick.
                        case "DOCUMENTS":
                            childitems.Add(ModelConvert(item));
                            break;
                        case "RED":
                            childitems.Add(ModelConvert(item));
                            break;
                        case "NEWRED":
                        case "NEW RED":
                            childitems.Add(ModelConvert(item));
                            break;
                        // One child per request type; ChildParameter takes the WF_TITLE resource
                        // text, and childItemClick routes on that text upper-cased.
                        case "WORKFLOW":
                        case "WORK FLOW":

                            var requestTypes = new System.Collections.ObjectModel.ObservableCollection<Cfg_MobileChildActivityVIEW>();
                            // Request types come from SelectRequestType with the argument "1";
                            // ChildID keeps the request type ID.
                            var list = (new DAL_WORKFLOW()).SelectRequestType("1");
                            foreach (var item1 in list)
                            {
                                Cfg_MobileChildActivityVIEW model = new Cfg_MobileChildActivityVIEW();
                                model.ChildParameter = Resources.GetString(Resource.String.WF_TITLE);
                                model.ChildFormatParameter = item1.FORMATNAMECODE;
                                model.ChildID = item1.ID;

                                if (App.MemoryTaskHead != null)
                                {
                                    // Finish when App.MemoryTaskHead already holds a task whose
                                    // WorkFlowID text equals this request type ID; when
                                    // MemoryTaskHead is null every row shows Go.
                                    model.ChildActivityStatus = App.MemoryTaskHead.Exists(d => d.WorkFlowID.ToString() == item1.ID) ? Resources.GetString(Resource.String.CallMode_Flag_Finish) : Resources.GetString(Resource.String.CallMode_Flag_Go);
                                }
                                else
                                {
                                    model.ChildActivityStatus = Resources.GetString(Resource.String.CallMode_Flag_Go);
                                }

                                childitems.Add(model);
                            }

                            break;
                        default:
                            break;
                    }
                }
            }
            // Dismisses the loading dialog, binds a new adapter over the freshly built lists and
            // expands every group, so children are visible without a tap.
            RunOnUiThread(() =>
            {
                dialog.Dismiss();
                adapter = new ExpandTaskListAdapter(this, group_customers, itemList);
                listview.SetAdapter(adapter);
                for (int i = 0; i < group_customers.Count; i++)
                {
                    listview.ExpandGroup(i);
                }
            });
            // Returning true marks the message as handled.
            return true;
        }

        /// <summary>
        /// Runs whenever another screen covers this one, including the order screens opened from
        /// here, and resets the saved product lists and filter strings for orders, trade returns
        /// and stock count.
        /// </summary>
        protected override void OnStop()
        {
            base.OnStop();

            App.SavedProductForOrdersList = new ObservableCollection<ORDERLINEVIEW>();
            App.strConditionForOrderTakingList = string.Empty;
            App.SavedProductForTradeReturnsList = new ObservableCollection<ORDERLINEVIEW>();
            App.strConditionForTradeReturnsList = string.Empty;
            App.strConditionForStockCountList = string.Empty;
            App.SavedProductForStockCountList = new ObservableCollection<PRODUCTVIEW>();
        }
        /// <summary>
        /// Reloads the list each time the screen becomes visible, so Finish and Go statuses reflect
        /// work done on the screens opened from here.
        /// </summary>
        protected override void OnStart()
        {
			base.OnStart();
			LoadActivity();
        }
        /// <summary>
        /// Both lists must be cleared before the rebuild, because HandleMessage adds to itemList
        /// with Dictionary.Add, which would throw on keys left from the last load.
        /// </summary>
        private void LoadActivity()
        {
            group_customers.Clear();
            itemList.Clear();

            dialog.SetMessage(Resource.String.LoadData_TITLE);
            dialog.Show();

            // Posting the message, instead of building inline, lets the loading dialog be shown
            // before the build starts on the main looper.
            handler.SendEmptyMessage(10001);
        }

        /// <summary>
        /// 子项点击事件
        /// </summary>
        /// <param name="item"></param>
        private void childItemClick(object sender, ExpandableListView.ChildClickEventArgs e)
        {
            // Out-of-range group or child positions are ignored rather than indexed.
            if (group_customers.Count <= e.GroupPosition)
                return;
            Shared.Model.Cfg_MobileGroupActivityVIEW groupitem = group_customers[e.GroupPosition];
            // Children are found by the group's exact GroupParameter, the same key HandleMessage
            // used.
            if (itemList.ContainsKey(groupitem.GroupParameter))
            {
                List<Cfg_MobileChildActivityVIEW> childitems = itemList[groupitem.GroupParameter];
                if (childitems.Count <= e.ChildPosition)
                {
                    return;
                }
                Cfg_MobileChildActivityVIEW child = childitems[e.ChildPosition];
                if (child != null)
                {
                    // Routes on the child's ChildParameter; a null parameter becomes empty text
                    // and falls to the default case.
                    switch ((child.ChildParameter ?? string.Empty).ToUpper())
                    {
                        case "STOCK COUNT":
                        case "STOCKCOUNT":
                        case "SURVEY":
                            break;
                        case "DOCUMENTS":
                        case "RED":
                        case "NEWRED":
                        case "NEW RED":
                            // These children were copied from their group, so a tap opens the same
                            // screen as tapping the group.
                            OpenGroup(groupitem);
                            break;
                        // Orders pass through the customer block flags, then a cash-customer
                        // shortcut, then available credit; an order that is already finished can
                        // still be opened for viewing when blocked or over credit.
                        case "ORDERS":
                            // 是否是Order结束
                            bool isOrderFinished = child.ChildActivityStatus.Equals(Resources.GetString(Resource.String.CallMode_Flag_Finish));

                            //无欠款情况
                            string _credit = "00";
                            string isgrcm = "00"; //没有欠款处理

                            // With no visit customer both flags keep "00" and the block check
                            // below does not fire.
                            if (App.VisitCustomerInfo != null)
                            {
                                _credit = App.VisitCustomerInfo.ORDR_BLK_G;
                                isgrcm = App.VisitCustomerInfo.FSCM_BLOCK;
                            }

                            // When either block flag matches and no order exists yet, an alert is
                            // shown and nothing opens; a finished order passes this check.
                            if (_credit == "01" || isgrcm == "01" || isgrcm == "1")
                            {
                                if (!isOrderFinished)
                                {
                                    SFADialog creditDialog = new SFADialog(this);
                                    creditDialog.SetTitle(Resource.String.CommonMessage_Alert);
                                    creditDialog.SetMessage(Resource.String.CommonMessage_OutCreditUnable);
                                    creditDialog.SetPositiveButton(Resource.String.CommonMessage_Close, (sender1, e1) => { creditDialog.Dismiss(); });
                                    creditDialog.Show();
                                    return;
                                }
                            }

                            // Without customer data NavigationOrder is called with the default
                            // isOrderFinished of false.
                            if (App.VisitCustomerInfo == null)
                            {
                                Shared.Utility.Log.Fatal("----------测试 App.VisitInfo :----------" + App.VisitInfo);
                                NavigationOrder("0");
                                return;
                            }

                            //现金客户
                            if (App.VisitCustomerInfo.IsCashCustomer == "1")
                            {
                                NavigationOrder("0", isOrderFinished);
                                return;
                            }

                            // Only the first open-receivables row for the customer's BILL_TO is
                            // used; with no rows the credit text stays empty.
                            var aropen = _dalaropen.GetAROpen(App.VisitCustomerInfo.BILL_TO);
                            AROpen aropenmodel = aropen != null && aropen.Count > 0 ? aropen[0] : null;
                            string creditCulmn = aropenmodel != null ? aropenmodel.Available_Credit : string.Empty;//可用信用额度  

                            //额度正常
                            if (string.IsNullOrEmpty(creditCulmn) || Convert.ToDouble(creditCulmn) >= 0)
                            {
                                NavigationOrder("0", isOrderFinished);
                                return;
                            }

                            // 已经完成，超过额度也可以进入订单页面,只是不能进行操作
                            if (!isOrderFinished)
                            {
                                // Over credit with no finished order: the user must confirm before
                                // the order screen opens, and Cancel only closes the dialog.
                                var builder = new SFADialog(this);
                                builder.SetTitle(Resource.String.CommonMessage_OutCreditTitle);
                                builder.SetMessage(Resource.String.CommonMessage_OutCredit);
                                builder.SetCancelable(false);
                                builder.SetPositiveButton(Resource.String.CommonMessage_OK, (ss, ee) =>
                                    {
                                        NavigationOrder("0", isOrderFinished);
                                    });
                                builder.SetNegativeButton(Resource.String.CommonMessage_Cancel, (ss, ee) => { builder.Dismiss(); });
                                builder.Show();
                                return;
                            }

                            // Reached only when the order is already finished, so the screen opens
                            // despite the negative credit.
                            NavigationOrder("0", isOrderFinished);
                            break;
                        // The other order types skip the block and credit checks and pass only
                        // their type code, with isOrderFinished false.
                        case "TRADERETURNS":
                        case "TRADE RETURNS":
                            NavigationOrder("1");
                            break;
                        case "CONVENTIONAL":
                        case "CONVENTIONAL ORDER":
                            NavigationOrder("2");
                            break;
                        case "SAMPLING":
                        case "SAMPLING ORDER":
                            NavigationOrder("3");
                            break;
                        case "EMPTYRETURNS":
                        case "EMPTY RETURNS":
                            NavigationOrder("4");
                            break;
                        case "MARKET SURVEY":
                        case "MARKETSURVEY":
                            // A non-numeric ChildID gives profile 0; the parsed profile ID is
                            // stored in App.ProfileID before the survey opens.
                            int profileId = 0;
                            Int32.TryParse(child.ChildID, out profileId);
                            App.ProfileID = profileId;
                            expMarketSurvey_Tap();
                            break;
                        case "COOLER TRACKING":
                        case "COOLERTRACKING":
                            // Opens cooler tracking directly, without the hold check OpenGroup
                            // applies to the cooler group.
                            var intent = new Intent().SetClass(this, typeof(VisitCtsCoolerActivity));
                            StartActivity(intent);
                            break;
                        case "WORKFLOW":
                        case "WORK FLOW":
                            // The request type ID is parsed and written back as text, so a
                            // non-numeric ID becomes "0"; the row's label goes into
                            // CurrRequestTypeName.
                            int currRequestType = 0;
                            Int32.TryParse(child.ChildID, out currRequestType);
                            App.CurrRequestType = currRequestType.ToString();
                            App.CurrRequestTypeName = child.ChildFormatParameter;
                            expWorkFlow_Tap();
                            break;
                        default:
                            break;

                    }
                }
            }
        }
        /// <summary>
        /// 项目点击事件
        /// </summary>
        /// <param name="position"></param>
        private void listview_ItemClick(object sender, ExpandableListView.GroupClickEventArgs e)
        {
            // Ignores positions outside the current group list.
            if (group_customers.Count <= e.GroupPosition)
                return;
            Shared.Model.Cfg_MobileGroupActivityVIEW item = group_customers[e.GroupPosition];
            if (item != null)
            {
                // Groups with children toggle open or closed and never open a screen; only
                // childless groups go to OpenGroup.
                if (itemList.ContainsKey(item.GroupParameter) && itemList[item.GroupParameter].Count > 0)
                {
                    // Expansion is toggled here in code; ExpandGroup's second argument asks for an
                    // animated expand.
                    if (listview.IsGroupExpanded(e.GroupPosition))
                    {
                        listview.CollapseGroup(e.GroupPosition);
                    }
                    else
                    {
                        listview.ExpandGroup(e.GroupPosition,true);
                    }
                    return;
                }
                // Childless groups, such as stock count and cooler tracking, open their screen
                // directly.
                OpenGroup(item);
            }
        }

        /// <summary>
        /// Opens the screen of a group's task: a tap on a childless group, or on the one child that stands for its group.
        /// </summary>
        private void OpenGroup(Shared.Model.Cfg_MobileGroupActivityVIEW item)
        {
            {
                // Each branch starts its screen only when the visit is not on hold; a held visit
                // gets a message dialog built by the base class from the given resource.
                Intent intent;
                // Upper-cased GroupParameter, matching the spellings HandleMessage uses.
                switch (item.GroupParameter.ToUpper())
                {
                    case "STOCK COUNT":
                    case "STOCKCOUNT":
                        // IsHold blocks stock count, cooler tracking, RED, new RED, documents and
                        // workflow; ORDER opens regardless.
                        if (App.VisitInfo.IsHold)
                        {
                            base.OnCreateDialog(Resource.String.TaskList_PleaseContinueStockCountMessage).Show();
                        }
                        else
                        {
                            intent = new Intent().SetClass(this, typeof(StockCountActivity));
                            StartActivity(intent);
                        }
                        break;
                    case "COOLER TRACKING":
                    case "COOLERTRACKING":
                        if (App.VisitInfo.IsHold)
                        {
                            base.OnCreateDialog(Resource.String.TaskList_PleaseContinueCoolerTrackingMessage).Show();
                        }
                        else
                        {
                            intent = new Intent().SetClass(this, typeof(VisitCtsCoolerActivity));
                            StartActivity(intent);
                        }
                        break;
                    case "RED":
                        if (App.VisitInfo.IsHold)
                        {
                            base.OnCreateDialog(Resource.String.Red_TitleB).Show(); 
                        }
                        else
                        {
                            intent = new Intent().SetClass(this, typeof(taldaLor.SFA.Android.Src.Red.GenerateRedRep));
                            StartActivity(intent);
                        }
                        break;
                    case "NEWRED":
                    case "NEW RED":
                        if (App.VisitInfo.IsHold)
                        {
                            base.OnCreateDialog(Resource.String.Red_TitleB).Show(); 
                        }
                        else
                        {
                            intent = new Intent().SetClass(this, typeof(taldaLor.SFA.Android.Src.Red.GenerateRedCalculate));
                            StartActivity(intent);
                        }
                        break;
                    case "DOCUMENTS":
                        if (App.VisitInfo.IsHold)
                        {
                            base.OnCreateDialog(Resource.String.TaskList_PleaseContinueDocumentsMessage).Show();
                        }
                        else
                        {
                            intent = new Intent().SetClass(this, typeof(TaskListDetail));
                            // Set before StartActivity so the tapped group is already in
                            // SelectedView when TaskListDetail starts.
                            SelectedView = item;
                            StartActivity(intent);
                        }

                        break;
                    // The order group opens TaskListDetail even on a held visit.
                    case "ORDER":
                        intent = new Intent().SetClass(this, typeof(TaskListDetail));
                        SelectedView = item;
                        StartActivity(intent);
                        break;
                    // Survey groups open nothing from a group tap; market survey opens from its
                    // profile rows in childItemClick.
                    case "SURVEY":
                    case "MARKET SURVEY":
                    case "MARKETSURVEY":
                        break;
                    case "WORKFLOW":
                    case "WORK FLOW":
                        if (App.VisitInfo.IsHold)
                        {
                            base.OnCreateDialog(Resource.String.TaskList_PleaseContinueWorkFlowMessage).Show();
                        }
                        else
                        {
                            intent = new Intent().SetClass(this, typeof(TaskListDetail));
                            SelectedView = item;
                            StartActivity(intent);
                        }
                        break;
                    default:
                        break;
                }
            }
        }

		/// <summary>
		/// Leaving this screen ends the visit: in holddata mode at once, otherwise only after the
		/// user confirms the checkout message.
		/// </summary>
		public override void OnBackPressed()
		{
			// Holddata mode skips the confirmation and the reset of the no-order reason, but still
			// stops GPS and clears local visit data.
			if (_isSyncLogNavigation)
			{
				GpsFactory.DisposeGps();
				SFALocalDataHelper.ClearVisitData();
				base.OnBackPressed();
				return;
			}
            // Cancel leaves the user on this screen; the dialog cannot be dismissed by tapping
            // outside it.
            SFADialog ddlg = new SFADialog(this);
            ddlg.SetTitle(Resource.String.TaskList_TITLE);
            ddlg.SetMessage(Resource.String.TaskList_CheckOutMessage);
            ddlg.SetCancelable(false);
            ddlg.SetNegativeButton(Resource.String.CommonMessage_Cancel, (sender, e) => { });
            ddlg.SetPositiveButton(Resource.String.CommonMessage_OK, (sender, e) =>
            {

                // The stored no-order reason and its static index are reset so the next visit
                // starts with the first reason preselected.
                App.VisitInfo.NO_ORDER_REASON = string.Empty;
                singleCheckedPosition_noorder = 0;
                // The visit is assigned back to App.VisitInfo after its field changes, as the
                // reason handlers below also do.
                App.VisitInfo = App.VisitInfo;

                GpsFactory.DisposeGps();

                // GPS is disposed and local visit data cleared before the base back navigation
                // closes this screen.
                SFALocalDataHelper.ClearVisitData();

                base.OnBackPressed();

            });
            // Create is called before Show on the dialog object.
            ddlg.Create().Show();
		}

        /// <summary>
        /// Next-button flow: ask for a no-cooler reason when needed, then a no-order reason when
        /// needed, and finally open the visit summary.
        /// </summary>
        private void DoNoReason()
        {
            // The summary is opened from a posted message, so both reason dialogs can dismiss
            // themselves before navigation happens.
            _summaryHandler = new Handler((msg) =>
            {
                var intent = new Intent();
                intent.SetClass(this, typeof(VisitSummaryActivity));
                this.StartActivity(intent);
            });

            // Phone-order visits never get the cooler prompt; for other visits the prompt appears
            // when App.ListCtsResults is null or empty, and that dialog itself decides whether the
            // order prompt follows.
            if (!_isPhoneOrder && !HasCoolerLine())
            {
                NavigationNoCoolerReason();
                return;
            }

            // The order prompt needs visit customer data; without it the else branch runs and the
            // summary opens.
            if ((App.VisitCustomerInfo != null) && !HasOrderLine())
            {
                NavigationNoOrderReason();
            }
            else
            {
                // With both cooler and order lines present, any stored reasons and their indices
                // are cleared, so stale reasons from earlier choices are not kept.
                App.VisitInfo.NO_COOLER_REASON = string.Empty;
                singleCheckedPosition_nocooler = 0;
                App.VisitInfo.NO_ORDER_REASON = string.Empty;
                singleCheckedPosition_noorder = 0;
                App.VisitInfo = App.VisitInfo;

                _summaryHandler.SendEmptyMessage(0);
            }
        }

        /// <summary>
        /// True when any order of type "0" has at least one line with a non-empty quantity other
        /// than the text "0".
        /// </summary>
        private bool HasOrderLine()
        {
            bool _hasOrderLine = false;
            // Only type "0" orders count; trade returns and the other types never satisfy the
            // check.
            var orderview = App.OrderViewList.Where(t => t.Orderheaderview.OrderType.Equals("0")).ToList();
            if (orderview != null && orderview.Count > 0)
            {
                foreach (var op in orderview)
                {
                    // Quantities are compared as text: "0" and empty are skipped. Example: lines
                    // with "0", "" and "3" give one counted line, so the result is true.
                    int _orderLineCount = op.Orderlineviews.Where(t => t.Quantity_Ordered != "0" && !string.IsNullOrEmpty(t.Quantity_Ordered))
                        .ToList().Count;
                    if (_orderLineCount > 0)
                    {
                        _hasOrderLine = true;
                        break;
                    }
                }
            }

            return _hasOrderLine;
        }

        /// <summary>
        /// Any recorded cooler tracking result counts as a cooler line; a null list counts as none.
        /// </summary>
        private bool HasCoolerLine()
        {
            bool _hasCoolerLine = App.ListCtsResults != null && App.ListCtsResults.Count > 0;

            return _hasCoolerLine;
        }

        /// <summary>
        /// Lets the user pick a no-order reason, stores it on the visit and then opens the summary;
        /// Back closes the dialog and leaves the user here.
        /// </summary>
        private void NavigationNoOrderReason()
        {
            this.DataList_noorder = new DAL_ORDER().SelectNoOrderReason();

            SFADialog dialog = new SFADialog(this);
            // Item labels come from CodeDesc in list order, so an item's index is also its index
            // in DataList_noorder.
            string[] noOrderReasonarr = new string[this.DataList_noorder.Count];
            for (int i = 0; i < this.DataList_noorder.Count; i++)
            {
                noOrderReasonarr[i] = this.DataList_noorder[i].CodeDesc;
            }

            dialog.SetTitle(this.GetString(Resource.String.CommonCaption_NoOrderVisitReason));

            if (string.IsNullOrEmpty(App.VisitInfo.NO_ORDER_REASON))
            {
                // 第二个参数，用于默认对键的选定（通底是通过单选按钮出现一个小红点），
                dialog.SetSingleChoiceItems(noOrderReasonarr, 0, null);
            }
            else
            {
                // When a reason is already stored the remembered index is preselected; with none
                // the first item is, as in the branch above.
                dialog.SetSingleChoiceItems(noOrderReasonarr, singleCheckedPosition_noorder, null);
            }


            // Back only closes the dialog: no reason is saved and the summary does not open.
            dialog.SetNegativeButton(this.GetString(Resource.String.CommonMessage_Back), (s, args) =>
            {
                dialog.Dismiss();
            });

            // Confirm clears both reason fields first, so a choice that cannot be matched leaves
            // them empty rather than stale.
            dialog.SetPositiveButton(this.GetString(Resource.String.CommonMessage_Confirm), (s, args) =>
            {

                App.VisitInfo.NO_ORDER_REASON = string.Empty;
                App.VisitInfo.NO_ORDER_REASON_DETAIL = string.Empty;

                // The checked index is kept in the static field to preselect it next time.
                singleCheckedPosition_noorder = dialog.SingleCheckedPosition;
                // The index is checked against the list size before it is used to read a reason.
                if (singleCheckedPosition_noorder < this.DataList_noorder.Count)
                {
                    PRODUCTCONFIGVIEW model = this.DataList_noorder[dialog.SingleCheckedPosition];

                    if (model != null)
                    {
                        App.VisitInfo.NO_ORDER_REASON = model.CodeValue;
                        App.VisitInfo.NO_ORDER_REASON_DETAIL = model.CodeDesc;
                    }
                }
                App.VisitInfo = App.VisitInfo;
                dialog.Dismiss();

                // Confirming always moves on to the summary, whether or not a reason was stored.
                _summaryHandler.SendEmptyMessage(0);
            },
               false);

            dialog.Show();
        }

        /// <summary>
        /// Lets the user pick a no-cooler reason and store its code on the visit, then chains to
        /// the no-order prompt or the summary.
        /// </summary>
        private void NavigationNoCoolerReason()
        {
            // Reasons are reloaded on every call, so the list matches the data at the time of the
            // prompt.
            this.DataList_nocooler = new DAL_ORDER().SelectNoCoolerReason();


            SFADialog dialog = new SFADialog(this);
            string[] noVisitReasonarr = new string[this.DataList_nocooler.Count];
            for (int i = 0; i < this.DataList_nocooler.Count; i++)
            {
                noVisitReasonarr[i] = this.DataList_nocooler[i].CodeDesc;
            }

            dialog.SetTitle(this.GetString(Resource.String.CommonCaption_NoCoolerVisitReason));

            if (string.IsNullOrEmpty(App.VisitInfo.NO_COOLER_REASON))
            {
                // 第二个参数，用于默认对键的选定（通底是通过单选按钮出现一个小红点），
                dialog.SetSingleChoiceItems(noVisitReasonarr, 0, null);
            }
            else
            {
                // A stored cooler reason preselects the remembered static index; otherwise the
                // first item is preselected.
                dialog.SetSingleChoiceItems(noVisitReasonarr, singleCheckedPosition_nocooler, null);
            }

            dialog.SetNegativeButton(this.GetString(Resource.String.CommonMessage_Back), (s, args) =>
            {
                dialog.Dismiss();
            });

            dialog.SetPositiveButton(this.GetString(Resource.String.CommonMessage_Confirm), (s, args) =>
            {

                // Only the reason code is stored for coolers; no detail text is kept, unlike the
                // no-order reason.
                App.VisitInfo.NO_COOLER_REASON = string.Empty;

                // The checked index is kept for preselection and checked against the list size
                // before lookup.
                singleCheckedPosition_nocooler = dialog.SingleCheckedPosition;
                if (dialog.SingleCheckedPosition < this.DataList_nocooler.Count)
                {
                    PRODUCTCONFIGVIEW model = this.DataList_nocooler[dialog.SingleCheckedPosition];
                    if (model != null)
                    {
                        App.VisitInfo.NO_COOLER_REASON = model.CodeValue;
                    }
                }
                App.VisitInfo = App.VisitInfo;
                dialog.Dismiss();

                // 判断如果没有订单，则需提示
                if ((App.VisitCustomerInfo != null) && !HasOrderLine())
                {
                    // Same rule as in DoNoReason: the order prompt follows only when customer data
                    // exists and no type "0" order has a quantity; otherwise the summary opens.
                    NavigationNoOrderReason();
                }
                else
                {
                    _summaryHandler.SendEmptyMessage(0);
                }
            },
               false);

            dialog.Show();
        }

        /// <summary>
        /// 转化模式
        /// </summary>
        /// <param name="cfgMobileGroupActivityView"></param>
        /// <returns></returns>
        public Cfg_MobileChildActivityVIEW ModelConvert(Cfg_MobileGroupActivityVIEW cfgMobileGroupActivityView)
        {
            // Builds a single child from a group, copying ID, name, parameter, validity, format
            // text, image, status and visibility, so the child routes the same as its group.
            return new Cfg_MobileChildActivityVIEW()
            {
                ChildID = cfgMobileGroupActivityView.GroupID,
                ChildActivityName = cfgMobileGroupActivityView.GroupActivityName,
                ChildParameter = cfgMobileGroupActivityView.GroupParameter,
                ChildValid = cfgMobileGroupActivityView.GroupValid,
                ChildFormatParameter = cfgMobileGroupActivityView.GroupFormatParameter,
                ChildImageURL = cfgMobileGroupActivityView.GroupImageURL,
                ChildActivityStatus = cfgMobileGroupActivityView.GroupActivityStatus,
                ChildIsDisplay = cfgMobileGroupActivityView.GroupIsDisplay
            };
        }

        /// <summary>
        /// Opens the order flow for the given type code according to App.CallType: the order
        /// summary when orders exist and the mode is not "Add", the promotion chooser when
        /// promotions apply, else the order entry screen.
        /// </summary>
        private void NavigationOrder(string orderType, bool isOrderFinished = false)
        {
            // Only "InStore" and "PhoneOrder" open a screen; any other call type opens nothing but
            // still runs the final OrderOperateType update.
            switch (App.CallType)
            {
                case "InStore":
                    // In-store, a prompt comes first when stock count is flagged, no out-of-stock
                    // product, stock count or order exists, the visit is not on hold, the type is
                    // "0" and the order is not finished; otherwise the else branch navigates at
                    // once.
                    if (App.IsStockCount && ((App.ListOOSProduct.Where(p => p.IsOOS).Count() == 0) && (App.StockCountViewList.Count == 0)) && (App.OrderViewList.Count == 0) && !App.VisitInfo.IsHold && orderType == "0" && !isOrderFinished)
                    {
                        SFADialog ddlg = new SFADialog(this);
                        ddlg.SetTitle(Resource.String.TaskList_TITLE);
                        ddlg.SetMessage(Resource.String.TaskList_PleaseStockCountMessage);
                        ddlg.SetCancelable(false);
                        // OK runs later, after the OrderOperateType update at the end of this
                        // method, so on a non-held visit it sees "Search" and its summary branch
                        // depends only on whether orders exist.
                        ddlg.SetPositiveButton(Resource.String.CommonMessage_OK, (sender, e) =>
                        {
                            App.OrderType = orderType;
                            // Existing orders outside "Add" mode go to the order summary instead
                            // of new entry.
                            if (App.OrderViewList.Count > 0 && !App.OrderOperateType.Equals("Add"))
                            {
                                StartActivity(new Intent().SetClass(this, typeof(OrdersSummaryActivity)));
                            }
                            else
                            {
                                // Promotions apply when some are loaded, none in the current list
                                // is selected and promotions are enabled; the current list is then
                                // reset to all promotions and the previous selection cleared.
                                if (App.PromotionCurrentAllInfo.Count > 0)
                                {
                                    if (!App.PromotionCurrentInfo.Any(x => x.IsSelected) && App.IsPromotionEnabled)
                                    {
                                        App.PromotionCurrentInfo = App.PromotionCurrentAllInfo;
                                        App.PromotionViewSelectionList.Clear();
                                        App.PromotionViewSelectionList = App.PromotionViewSelectionList;
                                        App.PromotionViewSelection = null;

                                        var intentPromotionChoose = new Intent();
                                        intentPromotionChoose.SetClass(this, typeof(OrderPromotionChooseActivity));
                                        intentPromotionChoose.PutExtra("type", "tasklist");
                                        StartActivity(intentPromotionChoose);
                                        return;
                                    }
                                }
                                StartActivity(new Intent().SetClass(this, typeof(OrdersActivity)));
                            }
                        });
                        ddlg.SetNegativeButton(Resource.String.CommonMessage_Cancel, (sender, e) =>
                        {
                        });
                        ddlg.Create().Show();
                    }
                    else
                    {
                        // Same routing as the confirmed dialog, without the prompt; App.OrderType
                        // is set first so the opened screen sees the chosen type.
                        App.OrderType = orderType;

                        if (App.OrderViewList.Count > 0 && !App.OrderOperateType.Equals("Add"))
                        {
                            StartActivity(new Intent().SetClass(this, typeof(OrdersSummaryActivity)));
                        }
                        else
                        {
                            // One combined condition here, with the same result as the nested
                            // checks in the dialog's handler.
                            if (App.PromotionCurrentAllInfo.Count > 0 && !App.PromotionCurrentInfo.Any(x => x.IsSelected) && App.IsPromotionEnabled)
                            {
                                App.PromotionCurrentInfo = App.PromotionCurrentAllInfo;
                                App.PromotionViewSelectionList.Clear();
                                App.PromotionViewSelectionList = App.PromotionViewSelectionList;
                                App.PromotionViewSelection = null;

                                var intentPromotionChoose = new Intent();
                                intentPromotionChoose.SetClass(this, typeof(OrderPromotionChooseActivity));
                                intentPromotionChoose.PutExtra("type", "tasklist");
                                StartActivity(intentPromotionChoose);
                            }
                            else
                            {
                                StartActivity(new Intent().SetClass(this, typeof(OrdersActivity)));
                            }
                        }
                    }
                    break;
                // Phone orders skip the stock-count prompt and route the same way as the in-store
                // else branch.
                case "PhoneOrder":
                    App.OrderType = orderType;

                    if (App.OrderViewList.Count > 0 && !App.OrderOperateType.Equals("Add"))
                    {
                        StartActivity(new Intent().SetClass(this, typeof(OrdersSummaryActivity)));
                    }
                    else
                    {
                        if (App.PromotionCurrentAllInfo.Count > 0 && !App.PromotionCurrentInfo.Any(x => x.IsSelected) && App.IsPromotionEnabled)
                        {
                            App.PromotionCurrentInfo = App.PromotionCurrentAllInfo;
                            App.PromotionViewSelectionList.Clear();
                            App.PromotionViewSelectionList = App.PromotionViewSelectionList;
                            App.PromotionViewSelection = null;

                            var intentPromotionChoose = new Intent();
                            intentPromotionChoose.SetClass(this, typeof(OrderPromotionChooseActivity));
                            intentPromotionChoose.PutExtra("type", "tasklist");
                            StartActivity(intentPromotionChoose);
                        }
                        else
                        {
                            StartActivity(new Intent().SetClass(this, typeof(OrdersActivity)));
                        }
                    }
                    break;
                default:
                    break;
            }

            // Runs right after the screen is started or the dialog shown; a held visit keeps its
            // current operate type.
            if (!App.VisitInfo.IsHold)
            {
                App.OrderOperateType = "Search";
            }
        }

        /// <summary>
        /// Opens the survey question page for the profile already stored in App.ProfileID, or shows
        /// an error dialog when the visit is on hold.
        /// </summary>
        private void expMarketSurvey_Tap()
        {
            if (App.VisitInfo.IsHold)
            {
                base.OnCreateDialog(Resource.String.Visit_Review_Error2).Show();
            }
            else
            {
                var intent1 = new Intent().SetClass(this, typeof(taldaLor.SFA.Android.Src.Survey.SurveyQuestionPage));
                StartActivity(intent1);
            }
        }

        /// <summary>
        /// Checks run in order: visit on hold, a task already in memory for this request type, a
        /// request type flagged by IsBadWorkFlow, then an empty type; each failure shows a short
        /// toast and returns.
        /// </summary>
        async void expWorkFlow_Tap()
        {
            bool CanSave = true;

            if (App.VisitInfo.IsHold)
            {
                Toast.MakeText(this, Resources.GetString(Resource.String.WF_MODIFY_INFO), ToastLength.Short).Show();
                return;
            }

            // A request type that already has a task in App.MemoryTaskHead cannot be started
            // again; its row already shows Finish.
            if (App.MemoryTaskHead != null)
            {
                if (App.MemoryTaskHead.Exists(d => d.WorkFlowID.ToString() == App.CurrRequestType))
                {
                    Toast.MakeText(this, Resources.GetString(Resource.String.WF_MODIFY_INFO_UNTREATED), ToastLength.Short).Show();
                    return;
                }
            }

            // IsBadWorkFlow is called with App.CurrRequestType, which childItemClick set from the
            // tapped row just before this call.
            var badWFS = new DAL_WORKFLOW().IsBadWorkFlow(App.CurrRequestType);
            if (badWFS)
            {
                Toast.MakeText(this, Resources.GetString(Resource.String.WF_MODIFY_INFO_BAD), ToastLength.Short).Show();
                return;
            }
            if (App.CurrRequestType == "")
            {
                Toast.MakeText(this, Resources.GetString(Resource.String.WF_MODIFY_INFO_TYPENULL), ToastLength.Short).Show();
                return;
            }

            // Set before the request form starts, for the form to read.
            App.WF_OnlySaveMemory = true;

            // Starts the request form with an explicit intent; no extras are passed, so the form
            // relies on the App values set above.
            StartActivity(new Intent(this, typeof(taldaLor.SFA.Android.Src.WorkFlow.RequestFormActivity)));
        }
    }
}
