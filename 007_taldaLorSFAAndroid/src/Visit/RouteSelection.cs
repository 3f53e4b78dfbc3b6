/*
 * Shows the customers to visit in two tabs: on-route, for today's route number from
 * DayOfWeekHelper, and off-route, for any route filtered by a chosen call day. OnCreate loads both
 * lists, then builds the tabs. After that, the current tab, the call day and visit status pickers
 * and the search text feed SelectOnRoute or SelectOffRoute. These build a SQL condition fragment
 * for DAL_CUSTOMER, and refresh pushes the result (selectCustomers) into the current tab's
 * adapter. Tapping a row or scanning a barcode first passes IsTimeTrackingEnabled, then fills
 * shared App fields and opens VisitCustomerInfoActivity. The isScan flag lets only one scan be
 * handled at a time.
 */
namespace taldaLor.SFA.Android.Src.Visit
{
    using global::Android.App;
    using global::Android.Content.PM;
    using global::Android.Content;
    using global::Android.OS;
    using global::Android.Views;
    using global::Android.Views.InputMethods;
    using global::Android.Widget;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using taldaLor.SFA.Android.Inject;
    using taldaLor.SFA.Android.Src.Common;
    using taldaLor.SFA.Android.Src.Common.Adapter;
    using taldaLor.SFA.Android.UserControls;
    using taldaLor.SFA.Android.Utility;
    using taldaLor.SFA.Shared.DAL;
    using taldaLor.SFA.Shared.Model;
    using taldaLor.SFA.Shared.Utility;

    /// <summary>
    /// The search box and both list views are never assigned with FindViewById in this class, so
    /// the [Inject] attributes must have filled them by the time OnCreate uses them, right after
    /// base.OnCreate.
    /// </summary>
    [Inject(Layout = Resource.Layout.routeselection)]
	[Activity(ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = ConfigChanges.KeyboardHidden | ConfigChanges.Orientation | ConfigChanges.ScreenSize | ConfigChanges.LayoutDirection, MainLauncher = false)]
	public class RouteSelection : SFABaseActivity, BarcodeConnectState, View.IOnTouchListener, View.IOnFocusChangeListener, AbsListView.IOnScrollListener
    {
        /// <summary>
        /// Navigation bar
        /// </summary>
		private SFANavigationBar navigationBar;

        /// <summary>
        /// On route tab indicator
        /// </summary>
		private TextView onRoute;

        /// <summary>
        /// Off route tab indicator
        /// </summary>
		private TextView offRoute;

        /// <summary>
        /// Current tab host
        /// </summary>
		private TabHost tabHost;

        /// <summary>
        /// Day of Week Button
        /// </summary>
		private ImageButton callDayButton;

        /// <summary>
        /// Visit status button
        /// </summary>
		private ImageButton visitStatusButton;

        /// <summary>
        /// Day of Week Button
        /// </summary>
        private Button callDayView;

        /// <summary>
        /// Visit status button
        /// </summary>
        private Button visitStatusView;

        /// <summary>
        /// Linear layout of day of week
        /// </summary>
		private LinearLayout layoutCallDay;

        /// <summary>
        /// Linear layout of visit status
        /// </summary>
        private LinearLayout layoutVisitStatus;

		/// <summary>
		/// Search Edit text
		/// </summary>
        [Inject]
		private SearchEditText search_edittext_nobtn = null;

        /// <summary>
        /// the progress dialog
        /// </summary>
		private SFADialog _progressDialog;

        /// <summary>
        /// Off route list adapter handle
        /// </summary>
		private RouteItemAdapter offRouteAdapter;

		/// <summary>
		/// On route list adapter handle
		/// </summary>
		private RouteItemAdapter onRouteAdapter;

		/// <summary>
		/// Off route list handle
		/// </summary>
        [Inject(Id = Resource.Id.offRouteTabId)]
        private ListView offRouteList;

		/// <summary>
		/// On route list handle
		/// </summary>
        [Inject(Id = Resource.Id.onRouteTabId)]
        private ListView onRouteList;

		/// <summary>
		/// Seleted day of visit
		/// </summary>
		private int selectedRoute;

		/// <summary>
		/// Selected visit status
		/// </summary>
		private int selecteVisitStatus;

		/// <summary>
		/// Days of visit
		/// </summary>
		private string[] days;

		/// <summary>
		/// Visit Status
		/// </summary>
		private string[] VisitStatus;

		/// <summary>
		/// Read in OnCreate from the "Route_BC_Enabled" setting; BarcodeRead acts only when Enabled
		/// is set and the scan type is scanbarcode or camerascan.
		/// </summary>
		private taldaLor.SFA.Shared.Utility.BarcodeScanStatus barcodeFlag;

        /// <summary>
        /// Out of search index
        /// </summary>
        private int searchIndex;

		/// <summary>
		/// The on route customer list.
		/// </summary>
		private List<CUSTOMERINFOVIEW> onRouteCustomers;

		/// <summary>
		/// The all customer list.
		/// </summary>
		private List<CUSTOMERINFOVIEW> allCustomers;

		/// <summary>
		/// Current index customer list
		/// </summary>
		private List<CUSTOMERINFOVIEW> selectCustomers;

        /// <summary>
        /// Gate for barcode handling: BarcodeRead sets it before ScanBarcodeSucceed, and it is
        /// cleared when no customer matches, just before navigating, or when a confirm dialog is
        /// cancelled, so later scans are ignored while one is pending.
        /// </summary>
        private bool isScan = false;

        /// <summary>
        /// Activities the created.
        /// </summary>
        /// <param name="bundle">Bundle.</param>
		protected override void OnCreate(Bundle bundle)
		{
			// Any exception during setup is logged and swallowed, so the screen stays open with
			// whatever parts were set up before the failure.
			try
			{
		        base.OnCreate(bundle);
				_progressDialog = new SFADialog(this, true);
				search_edittext_nobtn.Hint = "Name/Code/Address";

				//navigation bar
				this.navigationBar = FindViewById<SFANavigationBar>(Resource.Id.routeNavigationBar);
				this.navigationBar.BackClick += delegate 
				{
					Finish();
				};
				this.navigationBar.NextClick += delegate
				{
                    // The Next button opens the map screen with an empty CUSTOMER_ID, but only
                    // when a visit customer object already exists; otherwise nothing is cleared.
                    if (App.VisitCustomerInfo != null)
                    {
                        App.VisitCustomerInfo.CUSTOMER_ID = string.Empty;                        
                    }
                    StartActivity(new Intent().SetClass(this, typeof (RouteSelectionMapActivity)));
				};

				//day of visit
				this.callDayButton = FindViewById<ImageButton>(Resource.Id.visitday_spinner_button);
				this.visitStatusButton = FindViewById<ImageButton>(Resource.Id.visitstatus_spinner_button);
				this.callDayView = FindViewById<Button>(Resource.Id.visitday_spinner);
				this.visitStatusView = FindViewById<Button>(Resource.Id.visitstatus_spinner);
				this.layoutCallDay = FindViewById<LinearLayout>(Resource.Id.visitday_layout);
				this.layoutVisitStatus = FindViewById<LinearLayout>(Resource.Id.visitstatus_layout);

				//Search condition
				search_edittext_nobtn.inputAction = (SearchEditText.TextChangeArgs args) =>
				{
					this.search();
                    search_edittext_nobtn.SearchText.RequestFocusFromTouch();
				};

				search_edittext_nobtn.clearAction = () =>
				{
					this.search();
                    search_edittext_nobtn.SearchText.RequestFocusFromTouch();
				};
        
				days = new string[7];
				days[0] = Resources.GetString(Resource.String.monday_txt);
				days[1] = Resources.GetString(Resource.String.tuesday_txt);
				days[2] = Resources.GetString(Resource.String.wednesday_txt);
				days[3] = Resources.GetString(Resource.String.thursday_txt);
				days[4] = Resources.GetString(Resource.String.friday_txt);
				days[5] = Resources.GetString(Resource.String.saturday_txt);
				days[6] = Resources.GetString(Resource.String.sunday_txt);

				// Label order matters: index 0 is "all", 1 unvisited, 2 no need, 3 visited. The
				// same strings are the keys of getVisitStatusHashMap, which maps them to the codes
				// 3, 0, 1 and 2 used by the query methods.
				VisitStatus = new string[4];
				VisitStatus[0] = Resources.GetString(Resource.String.all);
				VisitStatus[1] = Resources.GetString(Resource.String.customerlist_unvisit_status);
				VisitStatus[2] = Resources.GetString(Resource.String.customerlist_noneed_status);
				VisitStatus[3] = Resources.GetString(Resource.String.customerlist_visited_status);

                // Touching the field goes to OnTouch, which forces the keyboard open; losing focus
                // goes to OnFocusChange, which hides it.
                this.search_edittext_nobtn.SearchText.SetOnTouchListener(this);
                this.search_edittext_nobtn.OnFocusChangeListener = this;

                // Order is required: the tab indicators must exist before initTabHost adds them,
                // and loadOnRoute must run first because initTabHost reads onRouteCustomers.Count.
                // loadOffRoute sets selectCustomers to the off-route list, but initTabHost
                // replaces it with the on-route list while tab 0 is current.
                this.initTabWidget();
                this.loadOnRoute();
                this.loadOffRoute();
				this.initTabHost();

                // The barcode flag is read before the scanner is connected, so BarcodeRead never
                // sees a null flag from this start-up path.
                barcodeFlag = new DAL_CFGMOBILE().GetBarcodeConfigEnabled("Route_BC_Enabled");
                var offRouteEnabled = new DAL_CFGMOBILE().GetConfigEnabled("OffRoute_Enabled");
                // When off-route is disabled only the tab strip is hidden; the off-route list is
                // still loaded, but the user stays on the on-route tab.
                if (!offRouteEnabled)
                {
                    tabHost.TabWidget.Visibility = ViewStates.Gone;
                }
                // OnResume connects again, so on first start the scanner service connect is
                // requested twice.
                ConnectScannerService(this);
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }



		/// <summary>
		/// Ons the destroy.
		/// </summary>
		protected override void OnDestroy ()
		{
			base.OnDestroy ();
		}

		/// <summary>
		/// Called when [back pressed].
		/// </summary>
		public override void OnBackPressed ()
		{
			// Finish is called after the base handling so the activity is closed even if the base
			// does not finish it.
			base.OnBackPressed ();
			Finish();
		}

        /// <summary>
        /// Only Down and Up fall through to request focus for the touched EditText; Move, Cancel
        /// and every other action return without changing focus.
        /// </summary>
        private void editText_Touch(object sender, View.TouchEventArgs e)
        {
            EditText editText = (EditText)sender;
            switch (e.Event.Action)
            {
                case MotionEventActions.Down:
                    break;
                case MotionEventActions.Up:
                    break;
                case MotionEventActions.Move:
                    return;
                case MotionEventActions.Cancel:
                    return;
                default:
                    return;
            }
            editText.RequestFocusFromTouch();
        }

		/// <summary>
		/// Init tab indicators
		/// </summary>
		private void initTabWidget()
		{
			// Both indicators come from the same layout and differ only in text and in the left or
			// right background drawable.
			onRoute = (TextView)LayoutInflater.From(this).Inflate(Resource.Layout.route_tab_indicator, null);
			onRoute.SetText(Resource.String.onroute_tab);
			onRoute.SetBackgroundResource(Resource.Drawable.route_tab_left_background);
			offRoute = (TextView)LayoutInflater.From(this).Inflate(Resource.Layout.route_tab_indicator, null);
			offRoute.SetBackgroundResource(Resource.Drawable.route_tab_right_background);
			offRoute.SetText(Resource.String.offroute_tab);
		}

		/// <summary>
		/// Called when the activity starts.
		/// </summary>
		protected override void OnStart()
		{
			base.OnStart();
		}

		/// <summary>
		/// Load drop down list
		/// </summary>
        /// <param name="routeNumber"> route number</param>
		private void loadDropDownList(int routeNumber)
		{
            // A nonzero route number builds the visit status picker on the status button; zero
            // builds the call day picker on the day button. Each call creates a new popup and
            // listener.
            if (routeNumber != 0)
            {
                //Hashmap
                Dictionary<string, int> visitStatusHashMap = getVisitStatusHashMap();

                // Create Quick actions list
                QuickActionList quickActionVisitStatusList = new QuickActionList(this);
                quickActionVisitStatusList.setAnchorView(this.visitStatusButton);
                quickActionVisitStatusList.setQuickActionList(VisitStatus);

                // Create Quick actions item click listener
                QuickActionClickListener clickListener = new QuickActionClickListener();
                //Item click action
                clickListener.OnItemClick = new Action<QuickActionList, int>(
                    (widget, position) =>
                    {
                        try
                        {
                            //Selector by position
                            this.visitStatusView.SetText(widget.getItemAtPosition(position), TextView.BufferType.Normal);
                            string selectVaule = widget.getItemAtPosition(position);
                            // The tapped label is turned back into a status code; for example,
                            // picking VisitStatus[3] (visited) gives 2. A label missing from the
                            // map throws, and the catch only logs it.
                            int dayNumber = visitStatusHashMap[selectVaule];
                            quickActionVisitStatusList.Dismiss();
                            selecteVisitStatus = dayNumber;
                            // The new status is applied to whichever tab is current: on-route uses
                            // today's route, and off-route keeps the previously chosen
                            // selectedRoute.
                            if (this.tabHost.CurrentTab == 0)
                            {
                                selectCustomers = this.SelectOnRoute(selecteVisitStatus);
                            }
                            else
                            {
                                selectCustomers = this.SelectOffRoute(selectedRoute, selecteVisitStatus);
                            }
                            refresh();
                        }
                        catch (Exception ex)
                        {
                            Log.Exception(ex);
                        }

                    }
                );
                quickActionVisitStatusList.setOnQuickActionClickListener(clickListener);


                return;
            }
            // Call day choices come from APPCONF rows, with VALUE as the shown label and
            // ROUTE_NUMBER as the route to query. A duplicate VALUE makes Dictionary.Add throw;
            // that exception leaves this method and lands in OnCreate's catch, which skips the
            // rest of setup.
            var selectCallDay = new AppConfDAL().SelectCallDayForOffRoute();
            Dictionary<string, int> dayHashMap1 = new Dictionary<string, int>();
            List<string> appconfList = new List<string>();
            for (int i = 0; i < selectCallDay.Count; i++)
            {
                APPCONF callDayModel = selectCallDay[i];
                dayHashMap1.Add(callDayModel.VALUE, callDayModel.ROUTE_NUMBER);
                appconfList.Add(callDayModel.VALUE);
            }

            // Create Quick actions list
            QuickActionList daysList = new QuickActionList(this);
            daysList.setAnchorView(this.callDayButton);
            daysList.setQuickActionList(appconfList);

            // Create Quick actions item click listener
            QuickActionClickListener clickListener1 = new QuickActionClickListener();
            //Item click action
            clickListener1.OnItemClick = new Action<QuickActionList, int>(
                (widget, position) =>
                {
                    try
                    {
                        //Selector by position
                        this.callDayView.SetText(widget.getItemAtPosition(position), TextView.BufferType.Normal);
                        string selectVaule = widget.getItemAtPosition(position);
                        int dayNumber = dayHashMap1[selectVaule];
                        daysList.Dismiss();
                        // Only the route changes here; the current visit status filter and search
                        // text are kept in the new off-route query.
                        selectedRoute = dayNumber;
                        selectCustomers = this.SelectOffRoute(selectedRoute, selecteVisitStatus);
                        refresh();

                    }
                    catch (Exception ex)
                    {
                        Log.Exception(ex);
                    }

                }
            );
            daysList.setOnQuickActionClickListener(clickListener1);
		}


		/// <summary>
		/// Init TabHost
		/// </summary>
		private void initTabHost()
		{
			// The TabHost is looked up and filled only once; a later call would only update the
			// title.
			if (tabHost == null)
			{
                tabHost = this.FindViewById<TabHost>(Resource.Id.routeselectionTabHostId);
				// Setup must run before AddTab for a TabHost obtained with FindViewById, or adding
				// tabs fails.
				tabHost.Setup();
				tabHost.TabChanged += new EventHandler<TabHost.TabChangeEventArgs>(tabHost_TabChanged);
				tabHost.AddTab(tabHost.NewTabSpec("onRoute").SetIndicator(onRoute).SetContent(Resource.Id.onRouteTabId));
				tabHost.AddTab(tabHost.NewTabSpec("offRoute").SetIndicator(offRoute).SetContent(Resource.Id.offRouteTabId));
				tabHost.TabWidget.LayoutParameters.Height = (int) Resources.GetDimension(Resource.Dimension.WIDGET_HEIGHT);
			}
			// On the on-route tab the title shows the count in brackets; with 12 customers it
			// reads the on-route title followed by "(12)".
			if (tabHost.CurrentTab == 0)
			{
				var tabName = this.Resources.GetString (Resource.String.route_onroute_title);
				selectCustomers = onRouteCustomers;
				navigationBar.ItemText = tabName + "(" + selectCustomers.Count + ")";
			}
		}

        /// <summary>
        /// Maps weekday labels to route numbers 1 to 7 and "all" to 8; SelectOffRoute turns 8 into
        /// route 0.
        /// </summary>
        public Dictionary<string, int> getDayHashMap()
        {
            Dictionary<string, int> dayHashMap = new Dictionary<string, int>();
            dayHashMap.Add(this.Resources.GetString(Resource.String.monday_txt), 1);
            dayHashMap.Add(this.Resources.GetString(Resource.String.tuesday_txt), 2);
            dayHashMap.Add(this.Resources.GetString(Resource.String.wednesday_txt), 3);
            dayHashMap.Add(this.Resources.GetString(Resource.String.thursday_txt), 4);
            dayHashMap.Add(this.Resources.GetString(Resource.String.friday_txt), 5);
            dayHashMap.Add(this.Resources.GetString(Resource.String.saturday_txt), 6);
            dayHashMap.Add(this.Resources.GetString(Resource.String.sunday_txt), 7);
            dayHashMap.Add(this.Resources.GetString(Resource.String.all), 8);
            return dayHashMap;
        }

		/// <summary>
		/// The codes match the switch cases in SelectOnRoute and SelectOffRoute: 0 for unvisited, 1
		/// for no need, 2 for visited, and 3 for all, which adds no VISITTYPE filter.
		/// </summary>
		public Dictionary<string, int> getVisitStatusHashMap()
		{
			Dictionary<string, int> dayHashMap = new Dictionary<string, int>();
			dayHashMap.Add(this.Resources.GetString(Resource.String.all), 3);
            dayHashMap.Add(this.Resources.GetString(Resource.String.customerlist_unvisit_status), 0);
            dayHashMap.Add(this.Resources.GetString(Resource.String.customerlist_noneed_status), 1);
            dayHashMap.Add(this.Resources.GetString(Resource.String.customerlist_visited_status), 2);
			return dayHashMap;
		}

        /// <summary>
        /// Get visited customer number
        /// </summary>
        private int getVisitedCustomerNum()
        {
            // Counts rows of the current list whose VISITED field is exactly "1"; it expects
            // selectCustomers to be non-null.
            int visitNum = 0;
            foreach (CUSTOMERINFOVIEW VARIABLE in selectCustomers)
            {
                if (VARIABLE.VISITED == "1")
                {
                    visitNum++;
                }
            } 
            return visitNum;
        }

		/// <summary>
		/// Load OnRoute customer list
		/// </summary>
		private void loadOnRoute()
		{
			// The day index is passed on to loadDropDownList; when it is nonzero, the visit status
			// picker is the one built.
			int dayOfWeek = DayOfWeekHelper.GetDayIndexOfWeek(DateTime.Now);
            // Status 0 adds "VISITTYPE IS NULL", so the first on-route list holds only unvisited
            // customers. This matches the defaults that tabHost_TabChanged sets for the on-route
            // tab: status 0 and the VisitStatus[1] label.
            onRouteCustomers = SelectOnRoute(0);
            onRouteAdapter = new RouteItemAdapter(this, onRouteCustomers, true);
			this.onRouteList.Adapter = onRouteAdapter;
			// Removing before adding keeps exactly one click handler attached if this method runs
			// again.
			this.onRouteList.ItemClick -= OnRouteClick;
			this.onRouteList.ItemClick += OnRouteClick;
			this.onRouteList.SetOnScrollListener(this);

			this.loadDropDownList(dayOfWeek);
		}

		/// <summary>
		/// Load OffRoute customer list
		/// </summary>
		private void loadOffRoute()
		{
            // Route 0 with status 3 is the "all days, all statuses" starting state, the same
            // values tabHost_TabChanged restores when the off-route tab is opened.
            allCustomers = SelectOffRoute(0, 3);
			selectCustomers = allCustomers;
			
            // The adapter, click and scroll handlers are attached whenever the query returns a
            // list, even an empty one, so refresh on the off-route tab always has an adapter.
            if (allCustomers != null)
            {
				offRouteAdapter = new RouteItemAdapter(this, allCustomers, true);
				this.offRouteList.Adapter = offRouteAdapter;

                this.offRouteList.ItemClick -= OffRouteClick;
                this.offRouteList.ItemClick += OffRouteClick;
                this.offRouteList.SetOnScrollListener(this);
            }
            this.loadDropDownList(0);

		}
        /// <summary>Offs the route.
        /// 
        /// </summary>
        /// <returns>The route.</returns>
        /// <param name="route">Route.</param>
        /// <param name="visitStatus">Visit status.</param>
        private List<CUSTOMERINFOVIEW> SelectOffRoute(int route, int visitStatus)
        {
            // The "all" entry of getDayHashMap (8) is queried as route number 0.
            if (route == 8)
            {
                route = 0;
            }
            // Builds a condition fragment starting with AND for SearchOffRoute. For route 3,
            // status 1 and keyword ab, it becomes: AND ROUTE_NUMBER='3', the non-null VISITTYPE
            // NOT IN ('16','06') test, and AND (NAME LIKE '%ab%' OR T2.CODE LIKE '%ab%' OR
            // ADDRESS_LINE LIKE '%ab%').
            var routeN = "AND ROUTE_NUMBER='" + route + "'";
            // Status 3, or any value outside 0 to 2, adds no VISITTYPE condition.
            switch (visitStatus)
            {
                case 0:
                    routeN += " AND VISITTYPE IS NULL ";
                    break;
                case 1:
                    routeN += " AND VISITTYPE IS NOT NULL AND VISITTYPE NOT IN ('16','06') ";
                    break;
                case 2:
                    routeN += " AND VISITTYPE IS NOT NULL AND VISITTYPE IN ('16','06') ";
                    break;
                case 3:
                    break;
            }
            // Single quotes are doubled so the keyword stays inside the SQL string literal, for
            // example O'Neil becomes O''Neil. Unlike SelectOnRoute, the name/code/address clause
            // is always added; an empty keyword gives LIKE '%%'.
            var keyword = search_edittext_nobtn.Text.Trim().Replace("'", "''");
            routeN += " AND (NAME LIKE '%" + keyword + "%'";
            routeN += " OR T2.CODE LIKE '%" + keyword + "%'";
            routeN += " OR ADDRESS_LINE LIKE '%" + keyword + "%')";
            return new DAL_CUSTOMER().SearchOffRoute(routeN).ToList();
        }

        /// <summary>Ons the route.
        /// 
        /// </summary>
        /// <returns>The route.</returns>
        /// <param name="visitStatus">Visit status.</param>
        private List<CUSTOMERINFOVIEW> SelectOnRoute(int visitStatus)
        {
            // The route number is always today's index, so on-route results follow the device date
            // at the moment of each query.
            var dayOfWeek = DayOfWeekHelper.GetDayIndexOfWeek(DateTime.Now);
            var routeN = "";
            routeN += "AND ROUTE_NUMBER='" + dayOfWeek + "'";
            switch (visitStatus)
            {
                case 0:
                    routeN += " AND VISITTYPE IS NULL ";
                    break;
                case 1:
                    routeN += " AND VISITTYPE IS NOT NULL AND VISITTYPE NOT IN ('16','06') ";
                    break;
                case 2:
                    routeN += " AND VISITTYPE IS NOT NULL AND VISITTYPE IN ('16','06') ";
                    break;
                case 3:
                    break;
            }
            // The keyword clause is added only when the trimmed search text is non-empty; the
            // quote doubling is the same as in SelectOffRoute.
            if (!string.IsNullOrEmpty(search_edittext_nobtn.Text.Trim()))
            {
                var keyword = search_edittext_nobtn.Text.Trim().Replace("'", "''");
                routeN += " AND ( NAME LIKE '%" + keyword + "%'";
                routeN += " OR T2.CODE LIKE '%" + keyword + "%'";
                routeN += " OR ADDRESS_LINE LIKE '%" + keyword + "%')";
            }
            List<CUSTOMERINFOVIEW> owners = new DAL_CUSTOMER().SearchOnRoute(routeN).ToList();

            return owners;
        }


		/// <summary>
		/// Refresh current list
		/// </summary>
        private void refresh()
		{
			// Tab 1 updates the off-route adapter and any other index updates the on-route
			// adapter. Both branches then set the title to the on-route title plus the count of
			// selectCustomers.
			var currentIndex = this.tabHost.CurrentTab;
            if (currentIndex == 1)
            {
				offRouteAdapter.CustomerList = selectCustomers;
				offRouteAdapter.NotifyDataSetChanged();
				this.navigationBar.ItemText = this.Resources.GetString(Resource.String.route_onroute_title) + "(" + selectCustomers.Count + ")";
			}
			else
            {
				onRouteAdapter.CustomerList = selectCustomers;
				onRouteAdapter.NotifyDataSetChanged();
				this.navigationBar.ItemText = this.Resources.GetString(Resource.String.route_onroute_title) + "(" + selectCustomers.Count + ")";
			}
		}

		/// <summary>
		/// Tab changed event handle
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">E.</param>
		void tabHost_TabChanged(object sender, TabHost.TabChangeEventArgs e)
		{
            try
            {
                // Hiding the keyboard first keeps it from staying open over the list of the newly
                // shown tab.
                this.hideSoftKeyboard();
				// Switching tabs resets the filters rather than keeping them. Off-route goes back
				// to route 0, status 3 and the "all" labels, and on-route goes back to status 0
				// with the unvisited label. Both show the lists cached at load time instead of
				// querying again.
				if (e.TabId.Equals("offRoute"))
				{
					navigationBar.NextButtonVisible = false;
					layoutCallDay.Visibility = ViewStates.Visible;
					layoutVisitStatus.Visibility = ViewStates.Visible;
					selectedRoute = 0;
					selecteVisitStatus = 3;
					selectCustomers = allCustomers;
					this.callDayView.SetText(this.Resources.GetString(Resource.String.route_all_days), TextView.BufferType.Normal);
                    this.callDayView.Alpha = 1;
					this.visitStatusView.SetText(this.VisitStatus[0], TextView.BufferType.Normal);
                    this.visitStatusView.Alpha = 1;
					this.FindViewById(Resource.Id.visitday_layout).SetBackgroundResource(Resource.Drawable.route_title_background);
				}
				else
				{
					navigationBar.NextButtonVisible = true;
					layoutCallDay.Visibility = ViewStates.Gone;
					layoutVisitStatus.Visibility = ViewStates.Visible;
					selecteVisitStatus = 0;
					selectCustomers = onRouteCustomers;
					this.visitStatusView.SetText(VisitStatus[1], TextView.BufferType.Normal);
                    this.visitStatusView.Alpha = 1;
					this.FindViewById(Resource.Id.visitday_layout).SetBackgroundResource(Resource.Drawable.route_title_background);
				}
				// The search text is cleared so the restored filters and cached list are not shown
				// next to a stale keyword.
				this.search_edittext_nobtn.Text = "";

				this.refresh();
			}
			catch (Exception ex)
			{
				Log.Exception(ex);
			}
            
		}

		/// <summary>
		/// On route click event handle
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">E.</param>
        private void OnRouteClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            try
            {
                // The shared visit customer is cleared first, so it stays null if the attendance
                // check below fails or the row has no ViewHolder tag.
                App.VisitCustomerInfo = null;
                if (e.View.Tag != null)
                {
                    if (!IsTimeTrackingEnabled())
                    {
                        return;
                    }
					ViewHolder viewHolder = e.View.Tag as ViewHolder;
					if (viewHolder != null)
					{
						// A row already marked visited needs confirmation; only the OK button
						// starts the visit, while Cancel just closes the dialog.
						if (viewHolder.model.VISITED == "1") //is visited
						{
							this.AlertMessage(Resource.String.confirm_revisit_message,
								(object obj, EventArgs args) =>
								{
									App.VisitCustomerInfo = viewHolder.model;
									App.VisitType = "OnRoute";
									Intent i = new Intent().SetClass(this, typeof(VisitCustomerInfoActivity));

                                    App.CustomerId = viewHolder.model.CUSTOMER_ID;
                                    i.PutExtra("customer_id", viewHolder.model.CUSTOMER_ID);
									i.PutExtra("type", "OnRoute");
									i.PutExtra("tag", "1");
									this.StartActivity(i);
								});
						}
						else
						{
							App.VisitCustomerInfo = viewHolder.model;
							App.VisitType = "OnRoute";
							Intent i = new Intent().SetClass(this, typeof(VisitCustomerInfoActivity));

                            App.CustomerId = viewHolder.model.CUSTOMER_ID;
                            i.PutExtra("customer_id", viewHolder.model.CUSTOMER_ID);
							i.PutExtra("type", "OnRoute");
							i.PutExtra("tag", "1");
							this.StartActivity(i);
						}
					}
                }
            }
            catch(Exception ex)
            {
                Log.Exception(ex);
            }

        }

		/// <summary>
		/// Off route click event handle
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">E.</param>
        private void OffRouteClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            try
            {
                App.VisitCustomerInfo = null;
                if (e.View.Tag != null)
                {
                    if (!IsTimeTrackingEnabled())
                    {
                        return;
                    }
					ViewHolder viewHolder = e.View.Tag as ViewHolder;
					if (viewHolder != null)
					{
						if (viewHolder.model.VISITED == "1") //is visited
						{
							this.AlertMessage(Resource.String.confirm_revisit_message,
								(object obj, EventArgs args) =>
								{
									App.VisitCustomerInfo = viewHolder.model;
									// The visit type saved in App depends on whether the customer
									// belongs to an on-route list, even when it was picked from
									// the off-route tab, while the "type" extra is always
									// "OffRoute".
									if (new DAL_CUSTOMER().isFromOnRoute(App.VisitCustomerInfo.CUSTOMER_ID))
                            {
                                App.VisitType = "OnRoute";
                            }
                            else
                            {
                                App.VisitType = "OffRoute";
                            }
									Intent i = new Intent().SetClass(this, typeof(VisitCustomerInfoActivity));

                                    App.CustomerId = viewHolder.model.CUSTOMER_ID;
                                    i.PutExtra("customer_id", viewHolder.model.CUSTOMER_ID);
									i.PutExtra("type", "OffRoute");
									i.PutExtra("tag", "1");
									StartActivity(i);
								});
						}
						else
						{
							App.VisitCustomerInfo = viewHolder.model;
							if (new DAL_CUSTOMER().isFromOnRoute(App.VisitCustomerInfo.CUSTOMER_ID))
                            {
                                App.VisitType = "OnRoute";
                            }
                            else
                            {
                                App.VisitType = "OffRoute";
                            }
							Intent i = new Intent().SetClass(this, typeof(VisitCustomerInfoActivity));

                            App.CustomerId = viewHolder.model.CUSTOMER_ID;
                            i.PutExtra("customer_id", viewHolder.model.CUSTOMER_ID);
							i.PutExtra("type", "OffRoute");
							i.PutExtra("tag", "1");
							this.StartActivity(i);
						}
					}

				}
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

		/// <summary>
		/// Returns true when time tracking is switched off. When it is on, both a start of day and
		/// a finished break are needed, and the first missing one shows its warning dialog and
		/// returns false.
		/// </summary>
		private bool IsTimeTrackingEnabled()
		{
			bool IsTimeTrackingEnabledCFG = new DAL_CFGMOBILE().GetConfigEnabled("TimeTracking_Enabled");
			if (IsTimeTrackingEnabledCFG)
			{
				if (!new DAL_Attendance().hasStartOfDay())
				{
					this.ShowDialog(Resource.String.warning_attendance_starts_day);
					return false;
				}
				if (!new DAL_Attendance().hasFinishedBreak())
				{
					this.ShowDialog(Resource.String.warning_attendance_starts_break);
					return false;
				}
			}
			return true;
		}

        /// <summary>
        /// search screen method
        /// </summary>
        private void search()
        {
            try
            {
                var currentIndex = this.tabHost.CurrentTab;
                if (currentIndex == 0)
                {
                    selectCustomers = SelectOnRoute(selecteVisitStatus);
                }
                else
                {
                    selectCustomers = SelectOffRoute(selectedRoute, selecteVisitStatus);
                }
                this.refresh();
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        /// <summary>
        /// Scanner callbacks are moved to the UI thread because the handling shows dialogs and
        /// starts activities.
        /// </summary>
        public void BarcodeRead(string barcode)
        {
            if (barcodeFlag.Enabled)
            {
                RunOnUiThread(delegate
                {
                    if (!IsTimeTrackingEnabled())
                    {
                        return;
                    }
                    if (barcodeFlag.ScanTypeEnum == ScanTypeEnum.scanbarcode || barcodeFlag.ScanTypeEnum == ScanTypeEnum.camerascan)
                    {
                        // BarcodeInfo is created before the empty-barcode and isScan checks,
                        // because ScanBarcodeSucceed and NavigateCustomerInfo write into it.
                        if (App.BarcodeInfo == null)
                        {
                            App.BarcodeInfo = new BarcodeInfo();
                        }
                        if (string.IsNullOrEmpty(barcode))
                        {
                            return;
                        }
                        // A scan that arrives while an earlier one is still being handled or
                        // confirmed is dropped.
                        if (isScan)
                        {
                            return;
                        }
                        else
                        {
                            isScan = true;
                        }
                        ScanBarcodeSucceed(barcode);
                    }
                });
            }
        }
        /// <summary>
        /// A failed read is ignored and isScan is left unchanged.
        /// </summary>
        public void BarcodeReadFailed(string timestamp)
        {

        }

        private void ScanBarcodeSucceed(string barcode)
        {
            //Do query
            var customInfo = new DAL_CUSTOMER().SearchCustomerInfoByBarcode(barcode);
            // When no customer matches the barcode, the gate is reopened, the stored scan barcode
            // is emptied and a long toast is shown.
            if (customInfo == null)
            {
                isScan = false;
                App.BarcodeInfo.INSTORE_SCAN_BARCODE = string.Empty;
                App.BarcodeInfo = App.BarcodeInfo;
                Toast.MakeText(this, GetString(Resource.String.warning_add_customer_for_no_customer_barcode), ToastLength.Long).Show();
               return;
            }
			// Confirmation is asked when VISITTYPE is set and is neither "16" nor "06", the same
			// test used for status code 1 in the query methods. Other customers are opened
			// directly.
			if (!string.IsNullOrEmpty(customInfo.VISITTYPE) && !customInfo.VISITTYPE.Equals("16") && !customInfo.VISITTYPE.Equals("06"))
			{
				this.AlertMessage(Resource.String.confirm_revisit_message,
                    (object obj, EventArgs args) =>
                    {
                        // The gate is reopened before navigating; if the user cancels instead,
                        // AlertMessage's negative button reopens it.
                        isScan = false;
                        NavigateCustomerInfo(barcode,customInfo);
                    });
                return;
            }
            isScan = false;
            NavigateCustomerInfo(barcode, customInfo);
        }

        private void NavigateCustomerInfo(string barcode, CUSTOMERINFOVIEW customInfo)
        {
            // Stores the scan time and barcode on the shared BarcodeInfo before the visit screen
            // opens.
            App.BarcodeInfo.INSTORE_SCAN_TIME = System.DateTime.Now.ToString(DateUtil.FORMAT_SIMPLE_DATETIME_S);
            App.BarcodeInfo.INSTORE_SCAN_BARCODE = barcode;
            App.BarcodeInfo = App.BarcodeInfo;

            App.VisitCustomerInfo = customInfo;
            Intent i = new Intent().SetClass(this, typeof(VisitCustomerInfoActivity));

            App.CustomerId = customInfo.CUSTOMER_ID;
            i.PutExtra("customer_id", customInfo.CUSTOMER_ID);
            // The "type" extra is always "OnRoute" for scans, while App.VisitType below is set
            // from isFromOnRoute.
            i.PutExtra("type", "OnRoute");
            i.PutExtra("tag", "1");
            if (new DAL_CUSTOMER().isFromOnRoute(App.VisitCustomerInfo.CUSTOMER_ID))
            {
                App.VisitType = "OnRoute";
            }
            else
            {
                App.VisitType = "OffRoute";
            }
            this.StartActivity(i);
        }

        public void onScannerConnect()
        {
        }

        public void onScannerDisconnect()
        {
        }
        /// <summary>
        /// Alert message
        /// </summary>
        /// <param name="messageId">Message identifier.</param>
        /// <param name="action">Action.</param>
        private void AlertMessage(int messageId, Action<object, EventArgs> action)
        {
            // The dialog cannot be dismissed with back. The positive button runs the caller's
            // action, and the negative button clears isScan and closes the dialog, so a cancelled
            // revisit, whether from a row or a scan, lets the next scan through.
            var builder = new SFADialog(this);
            builder.SetTitle(Resource.String.warningTitle);
            builder.SetMessage(messageId);
            builder.SetCancelable(false);
            builder.SetPositiveButton(Resource.String.okBtnTitle, action);
            builder.SetNegativeButton(Resource.String.cancelBtnTitle, (object obj, EventArgs args) =>
            {
                isScan = false;
                builder.Dismiss();
            });
            builder.Show();
        }

        /// <summary>
        /// Always reports the scanner as wanted on this screen.
        /// </summary>
        public bool isOpenScanner()
        {
            return true;
        }

        protected override void OnResume()
        {
            // The scanner is reconnected on every resume, before the base handling runs.
            ConnectScannerService(this);
            base.OnResume();
        }

        /// <summary>
        /// Any touch on the search field takes focus and forces the soft keyboard open; returning
        /// true consumes the event.
        /// </summary>
        public bool OnTouch(View v, MotionEvent e)
        {
            this.search_edittext_nobtn.SearchText.RequestFocusFromTouch();

            InputMethodManager inputMethodManager = (InputMethodManager)this.GetSystemService(Context.InputMethodService);

            inputMethodManager.ShowSoftInput(v, ShowFlags.Forced);
            return true;
        }


        /// <summary>
        /// Losing focus, for example when scrolling clears it, hides the keyboard.
        /// </summary>
        public void OnFocusChange(View v, bool hasFocus)
        {
            if (!hasFocus)
            {
                this.hideSoftKeyboard();
            }
        }



        protected override void OnPause()
        {
            this.hideSoftKeyboard();
            base.OnPause();
        }

        /// <summary>
        /// Uses the search field's window token, and only asks to hide when the input method
        /// manager reports it is active.
        /// </summary>
        public void hideSoftKeyboard()
        {
            InputMethodManager inputMethodManager = (InputMethodManager)this.GetSystemService(Context.InputMethodService);

            if (inputMethodManager.IsActive)
            {
                inputMethodManager.HideSoftInputFromWindow(this.search_edittext_nobtn.SearchText.WindowToken, HideSoftInputFlags.None);
            }
        }

        /// <summary>
        /// Scroll position changes need no handling; only state changes in OnScrollStateChanged are
        /// used.
        /// </summary>
        public void OnScroll(AbsListView view, int firstVisibleItem,
            		int visibleItemCount, int totalItemCount)
        {
            
        }

        /// <summary>
        /// Touch scrolling or flinging takes focus from the search field, which then hides the
        /// keyboard through OnFocusChange. Any other state, such as idle, gives focus back to the
        /// field.
        /// </summary>
        public void OnScrollStateChanged(AbsListView view, ScrollState scrollState)
        {
            if (scrollState == ScrollState.TouchScroll || scrollState == ScrollState.Fling)
            {
                this.search_edittext_nobtn.SearchText.ClearFocus();
            }
            else
            {
                this.search_edittext_nobtn.SearchText.RequestFocusFromTouch();
            }
        }
	}
}
