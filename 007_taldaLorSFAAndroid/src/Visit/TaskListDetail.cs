/*
 * Shows the child tasks of one activity group picked on the TaskList screen, and opens the
 * matching screen when a row is tapped. OnStart takes the group from the static
 * TaskList.SelectedView, resets the row list and calls LoadActivity. LoadActivity turns the
 * group's parameter into rows: either one row copied from the group, or one row per order type,
 * measure profile or workflow request type, each marked done or undo from shared App state.
 * listview_ItemClick reads the tapped row's ChildParameter back from its view holder and routes to
 * orders, the market survey, cooler tracking or a workflow request form. Much of the state
 * involved lives in static App members, which this class both reads and writes.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using taldaLor.SFA.Android.Src.Common.Adapter;
using taldaLor.SFA.Android.UserControls;
using taldaLor.SFA.Android.Utility;
using taldaLor.SFA.Shared.DAL;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.Utility;
using taldaLor.SFA.Android.Src.Survey;


namespace taldaLor.SFA.Android.Src.Visit
{
	/// <summary>
	/// Portrait only and single-instance; the listed configuration changes are handled by the
	/// activity itself, so rotating or toggling the keyboard does not recreate it and rerun
	/// OnCreate.
	/// </summary>
	[Activity (ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleInstance, ConfigurationChanges = (ConfigChanges.ScreenLayout | ConfigChanges.KeyboardHidden | ConfigChanges.Orientation))]			
	public class TaskListDetail : SFABaseActivity
	{	
		#region Components

        /// <summary>
        /// Header bar: its title is set to the group's display text in LoadActivity, and its Next
        /// and Back buttons are wired in OnCreate.
        /// </summary>
        SFANavigationBar navigationBar;
		/// <summary>
		/// List of child task rows; its adapter is replaced on every successful LoadActivity.
		/// </summary>
		ListView listview;
		#endregion
		
        /// <summary>
        /// Group chosen on the TaskList screen. LoadActivity reads it, and the market survey and
        /// cooler tracking branches also write its GroupIsDisplay flag.
        /// </summary>
        Cfg_MobileGroupActivityVIEW viewSource;
        /// <summary>
        /// Rows shown in the list. They are rebuilt from empty in OnStart and filled by
        /// LoadActivity.
        /// </summary>
        List<Cfg_MobileChildActivityVIEW> itemSource;
          
       /// <summary>
       /// Inflates the layout and wires the navigation bar and the list. Data is loaded later in
       /// OnStart, so returning to this screen refreshes the rows.
       /// </summary>
       protected override void OnCreate(Bundle bundle) {

            try {
            	base.OnCreate(bundle);
				SetContentView(Resource.Layout.header_task_list_detail);				

                navigationBar = FindViewById<SFANavigationBar>(Resource.Id.navigationbar);
               
				// Next always opens TaskList, whatever row is selected.
				navigationBar.NextClick += delegate {
                    StartActivity(new Intent().SetClass(this, typeof(TaskList)));
                };
                navigationBar.BackClick+= delegate {
                    OnBackPressed();
                };
                
                
                listview = FindViewById<ListView>(Resource.Id.taskList);
                // Removing the handler before adding it keeps at most one subscription, so a row
                // tap is never handled twice.
                listview.ItemClick -= listview_ItemClick;
                listview.ItemClick += listview_ItemClick;
               
			} catch (Exception ex) {
				// Any failure during setup is only logged, and the activity stays open with
				// whatever was wired before the exception.
				Log.Exception(ex);
			}  	
        }

        /// <summary>
        /// Runs each time the screen becomes visible. It rebuilds the rows so that done or undo
        /// states reflect work finished on screens opened from here.
        /// </summary>
        protected override void OnStart()
        {
            try
            {
                base.OnStart();

                itemSource = null;
                // A new empty list on every start stops rows from piling up across repeated visits
                // to this screen.
                itemSource = new List<Cfg_MobileChildActivityVIEW>();
                itemSource.Clear();

                // With no selected group the method returns early. LoadActivity is not called, so
                // the list keeps its previous adapter, if it has one.
                if (TaskList.SelectedView == null)
                    return;

                viewSource = TaskList.SelectedView;

                LoadActivity();
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }     
        }

        /// <summary>
        /// Copies a group one-to-one into a child row, so group kinds that open a single screen
        /// show the group itself as their only row. Its GroupParameter becomes the row's
        /// ChildParameter, which the click handler matches on.
        /// </summary>
        public Cfg_MobileChildActivityVIEW ModelConvert(Cfg_MobileGroupActivityVIEW cfgMobileGroupActivityView)
        {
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

        #region Void

        /// <summary>
        /// Fills itemSource according to the selected group's parameter, then binds it to the list.
        /// The work runs inside HandlerWithProgress with the "loading activity" text. Any
        /// exception, including a null GroupParameter reaching ToUpper, is logged, and the adapter
        /// is then not replaced.
        /// </summary>
        void LoadActivity()
        {
            
            HandlerWithProgress(Resource.String.loading_activity, delegate
            {
                try
                {
                    if (viewSource == null)
                        return;

                    // The navigation bar title shows the group's formatted display text, not its
                    // raw parameter.
                    navigationBar.ItemText = viewSource.GroupFormatParameter;

                    // Parameters are compared upper-cased, and both spaced and unspaced spellings
                    // are accepted. For example, "Stock Count" and "stockcount" both take the
                    // first branch.
                    switch (viewSource.GroupParameter.ToUpper())
                    {
						case "STOCK COUNT":
						case "STOCKCOUNT":
							{
								itemSource.Add(ModelConvert(viewSource));
							}
							break;
                        case "ORDER":
                            {
                                // One row is built per configured order type. A null or empty
                                // result adds no rows, and the list is then bound empty for this
                                // group.
                                var cfgMobileChildActivityViewList = new DAL_CFGMOBILE().SelectOrderType();

                                if (cfgMobileChildActivityViewList != null && cfgMobileChildActivityViewList.Count > 0)
                                {
                                    foreach (var cfgMobileChildActivityView in cfgMobileChildActivityViewList)
                                    {
                                        Cfg_MobileChildActivityVIEW model = new Cfg_MobileChildActivityVIEW();

                                        switch (cfgMobileChildActivityView.CodeDesc.ToUpper())
                                        {
                                            case "ORDERS":
                                                // The raw CodeDesc is kept as ChildParameter because
                                                // the click handler maps it back to an order type
                                                // code. For example, CodeDesc "Trade Returns" is
                                                // upper-cased to "TRADE RETURNS" on tap, which calls
                                                // NavigationOrder("1").
                                                model.ChildParameter = cfgMobileChildActivityView.CodeDesc;
                                                model.ChildFormatParameter = this.Resources.GetString(Resource.String.orderType0);

                                                // The row is "done" when App.OrderViewList already
                                                // holds at least one order of type "0". Types "1" to
                                                // "4" below are checked the same way, and they use
                                                // the same codes that NavigationOrder receives for
                                                // each row.
                                                int order = App.OrderViewList.Where(t => t.Orderheaderview.OrderType == "0").Count();
                                                model.ChildActivityStatus = order > 0 ? this.Resources.GetString(Resource.String.done) : this.Resources.GetString(Resource.String.undo);
                                                break;

                                            case "TRADERETURNS":
                                            case "TRADE RETURNS":
                                                model.ChildParameter = cfgMobileChildActivityView.CodeDesc;
                                                model.ChildFormatParameter = this.Resources.GetString(Resource.String.orderType1);

                                                int returns = App.OrderViewList.Where(t => t.Orderheaderview.OrderType == "1").Count();
                                                model.ChildActivityStatus = returns > 0 ? this.Resources.GetString(Resource.String.done) : this.Resources.GetString(Resource.String.undo);
                                                break;

                                            case "CONVENTIONAL":
                                            case "CONVENTIONAL ORDER":
                                                model.ChildParameter = cfgMobileChildActivityView.CodeDesc;
                                                model.ChildFormatParameter = this.Resources.GetString(Resource.String.orderType2);

                                                int conventional = App.OrderViewList.Where(t => t.Orderheaderview.OrderType == "2").Count();
                                                model.ChildActivityStatus = conventional > 0 ? this.Resources.GetString(Resource.String.done) : this.Resources.GetString(Resource.String.undo);
                                                break;

                                            case "SAMPLING":
                                            case "SAMPLING ORDER":
                                                model.ChildParameter = cfgMobileChildActivityView.CodeDesc;
                                                model.ChildFormatParameter = this.Resources.GetString(Resource.String.orderType3);

                                                int sampling = App.OrderViewList.Where(t => t.Orderheaderview.OrderType == "3").Count();
                                                model.ChildActivityStatus = sampling > 0 ? this.Resources.GetString(Resource.String.done) : this.Resources.GetString(Resource.String.undo);
                                                break;

                                            case "EMPTYRETURNS":
                                            case "EMPTY RETURNS":
                                                model.ChildParameter = cfgMobileChildActivityView.CodeDesc;
                                                // Empty returns has its own title resource, and its
                                                // status counts type "4".
                                                model.ChildFormatParameter = this.Resources.GetString(Resource.String.NaviEmptyReturnOrder);

                                                int @empty = App.OrderViewList.Where(t => t.Orderheaderview.OrderType == "4").Count();
                                                model.ChildActivityStatus = @empty > 0 ? this.Resources.GetString(Resource.String.done) : this.Resources.GetString(Resource.String.undo);
                                                break;
                                        }
                                        itemSource.Add(model);
                                    }

                                }
                            }

                            break;
                        case "SURVEY":
                            itemSource.Add(ModelConvert(viewSource));
                            break;

                        case "MARKET SURVEY":
                        case "MARKETSURVEY":
                            {
					        	Biz_MeasureProfileDAL businessProfileDal = new Biz_MeasureProfileDAL();

								// The visit's customer ID is parsed to an int. If parsing fails,
								// _customerid stays 0, and profiles and summaries are then looked
								// up for customer 0.
								int _customerid; int.TryParse(App.VisitCustomerInfo.CUSTOMER_ID, out _customerid);
								ObservableCollection<Biz_MeasureProfile> lists = businessProfileDal.GetCustomerGroupProfileList(_customerid);
						        
						        try
						        {
						            // Records how many measure profiles the customer has, or 0
						            // when the list is null.
						            App.ProfileTotalNum =  lists != null ? lists.Count : 0;
						        }
						        catch
						        {
						            App.ProfileTotalNum = 0;
						        }

						        List<Trans_MeasureTransactionSummary> tempList = new List<Trans_MeasureTransactionSummary>();

						        if (lists != null && lists.Count() > 0)
						        {
									int	_repID   = App.User.UserID;

						            for (int i = 0; i < lists.Count; i++)
						            {
						                Cfg_MobileChildActivityVIEW model = new Cfg_MobileChildActivityVIEW();
						                // Each profile row keeps the group's parameter, so a tap
						                // goes to the market survey branch. Its ChildID is the
						                // profile ID, which the click handler stores in
						                // App.ProfileID.
						                model.ChildParameter = viewSource.GroupParameter;
						                model.ChildFormatParameter = lists[i].Description;
						                model.ChildID = lists[i].ID.ToString();

						                // Looks for a saved summary that matches this user, this
						                // profile and this customer. The IDs are compared as
						                // strings, so the ints are converted with ToString first.
						                Trans_MeasureTransactionSummary temp = App.SummaryInfo.Find(d =>
						                    {
						                        if (d.UserID == _repID.ToString() && d.MeasureProfileId == lists[i].ID)
						                            return d.CustomerID == _customerid.ToString();
						                        else 
													return false;
						                    });

						                // A profile with a summary counts as done, and its summary
						                // is collected for App.ListMeasureProfile.
						                if (temp != null) {
						                    tempList.Add(temp);
											model.ChildActivityStatus = this.Resources.GetString(Resource.String.done);
						                } else {
						                    model.ChildActivityStatus = this.Resources.GetString(Resource.String.undo);
						                }
						        			itemSource.Add(model);
						            }
						        }
						        else
						            viewSource.GroupIsDisplay = false;

						        // App.ListMeasureProfile is replaced by the summaries found for
						        // this customer, and is empty when none matched.
						        App.ListMeasureProfile = tempList;
						        var visitTypeEnum = App.VisitInfo.VISITTYPE;
						        // On-hold visits always hide the group. Other visit types show it
						        // only when the customer has at least one profile, which overrides
						        // the hide set above when profiles are missing.
						        switch(visitTypeEnum) {
						        	case VisitTypeEnum.OnHoldUnplanned:
						        	case VisitTypeEnum.OnHoldPlanned:
										viewSource.GroupIsDisplay = false;
										break;
									default:
  										viewSource.GroupIsDisplay = lists != null && lists.Count > 0;
										break;
						        }
                            	break;
                            }
                        case "COOLER TRACKING":
                        case "COOLERTRACKING":
                            {
                                // GroupIsDisplay is set before ModelConvert copies it into
                                // ChildIsDisplay, so the row reflects the on-hold rule: hidden for
                                // on-hold visits, shown otherwise.
                                var visitTypeEnum = App.VisitInfo.VISITTYPE;
                                switch(visitTypeEnum) {
                                    case VisitTypeEnum.OnHoldUnplanned:
                                    case VisitTypeEnum.OnHoldPlanned:
                                        viewSource.GroupIsDisplay = false;
                                        break;
                                    default:
                                        viewSource.GroupIsDisplay = true;
                                        break;
                                }
                                itemSource.Add(ModelConvert(viewSource));

                                break;
                            }
                        case "DOCUMENTS":
                            {
                                itemSource.Add(ModelConvert(viewSource));
                                break;
                            }
                        case "RED":
                            {
                                itemSource.Add(ModelConvert(viewSource));
                                break;
                            }
						case "NEWRED":
						case "NEW RED":
						{
							itemSource.Add(ModelConvert(viewSource));
							break;
						}
                        case "WORKFLOW":
                        case "WORK FLOW":
                            {
                                // The string concatenation passes the request type filter as the
                                // text "1".
                                var requestTypeList = new DAL_WORKFLOW().SelectRequestType("" + 1);
                                foreach (MyRequestType item in requestTypeList)
                                {
                                    Cfg_MobileChildActivityVIEW model = new Cfg_MobileChildActivityVIEW();
                                    // ChildParameter here is a resource text, not the group
                                    // parameter. The click handler sends these rows to the
                                    // workflow branch only when that text upper-cases to
                                    // "WORKFLOW" or "WORK FLOW".
                                    model.ChildParameter = this.Resources.GetString(Resource.String.request_icon_text);
                                    model.ChildFormatParameter = item.FORMATNAMECODE;
                                    model.ChildID = item.ID;
                                    if (App.MemoryTaskHead != null)
                                    {
                                        // A request type counts as done when an in-memory task
                                        // head has a WorkFlowID equal to the row ID, compared as
                                        // strings. When App.MemoryTaskHead is null, every row is
                                        // undo.
                                        model.ChildActivityStatus = App.MemoryTaskHead.Exists(d => (d.WorkFlowID + "") == item.ID) ? 
                                            this.Resources.GetString(Resource.String.done) : 
                                            this.Resources.GetString(Resource.String.undo);
                                    }
                                    else
                                    {
                                        model.ChildActivityStatus = this.Resources.GetString(Resource.String.undo);
                                    }
                                    itemSource.Add(model);
                                }
                            }
                            break;
                    }

                    // The adapter is also set when no case matched, which leaves the list empty.
                    listview.Adapter = new TaskListDetailItemAdapter(this, itemSource);

                }
                catch (Exception ex)
                {
                    Log.Exception(ex);
                }
            });
        }

        #endregion

		#region event

        /// <summary>
        /// Routes a row tap by the upper-cased ChildParameter stored in the row view's Tag. Taps on
        /// rows with no Tag, or whose Tag is not this ViewHolder type, are ignored. Stock count
        /// rows, and parameters such as SURVEY, DOCUMENTS or RED that have no case here, do
        /// nothing.
        /// </summary>
        private void listview_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            #region event
            try
            {
                if (e.View != null && e.View.Tag != null)
                {
			        ViewHolder<Cfg_MobileChildActivityVIEW> holder = e.View.Tag as ViewHolder<Cfg_MobileChildActivityVIEW>;

                    if (holder != null)
                    {
                        switch (holder.model.ChildParameter.ToUpper())
                        {
                            case "STOCK COUNT":
                            case "STOCKCOUNT":
                                break;
                            // Order rows map to type codes "0" to "4". These are the same codes
                            // LoadActivity uses to mark each row done.
                            case "ORDERS":
                                NavigationOrder("0");
                                break;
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
							{
						        int mid;
						        // A non-numeric ChildID leaves mid at 0. App.ProfileID has to be
						        // set before expMarketSurvey_Tap opens the survey page.
						        int.TryParse(holder.model.ChildID, out mid);
						        App.ProfileID = mid;//ID
						        expMarketSurvey_Tap();
							}
                                break;
                            case "COOLER TRACKING":
                            case "COOLERTRACKING":
                                Intent coolerTracking = new Intent().SetClass(this, typeof(VisitCtsCoolerActivity));
                                this.StartActivity(coolerTracking);
                                break;
                            case "WORKFLOW":
                            case "WORK FLOW":
                                {
                                    int rid = 0;
                                    // The ID goes through int and back to a string, so "12" stays
                                    // "12" while a non-numeric ID becomes "0". The shared state is
                                    // set before expWorkFlow_Tap, which reads App.CurrRequestType.
                                    int.TryParse(holder.model.ChildID, out rid);
                                    App.CurrRequestType = "" + rid;
                                    App.CurrRequestTypeName = holder.model.ChildFormatParameter;
                                    expWorkFlow_Tap();
                                    break;
                                }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }

            #endregion
        }
        
		/// <summary>
		/// On-hold visits get the hold dialog instead of the survey. Otherwise SurveyQuestionPage
		/// is opened.
		/// </summary>
		void expMarketSurvey_Tap()
        {
            if (App.VisitInfo.IsHold)
            {
				OnCreateDialog(Resource.String.cts_visit_hold).Show();
            }
            else
			{
                    Intent intent = new Intent().SetClass(this, typeof(SurveyQuestionPage));
                    StartActivity(intent);
			}
        }
		

		/// <summary>
		/// Checks run in a fixed order, and only the first failing one shows its toast: on-hold
		/// visit, request type already present in memory, workflow marked bad, then empty request
		/// type. Only when every check passes is the request form opened.
		/// </summary>
		private async void expWorkFlow_Tap() {
			if (App.VisitInfo.IsHold) {
				global::Android.Widget.Toast.MakeText (this, this.Resources.GetString (Resource.String.data_onhold_tips), ToastLength.Short).Show();
				return;
			}

                // 是否为重复
                if (App.MemoryTaskHead != null && App.MemoryTaskHead.Exists(d => d.WorkFlowID.ToString() == App.CurrRequestType))
                {
                    global::Android.Widget.Toast.MakeText(this, this.Resources.GetString(Resource.String.wearefollow_request_repeat), ToastLength.Short).Show();
                }
                // 当前工作流是否可用
                else if (new DAL_WORKFLOW().IsBadWorkFlow(App.CurrRequestType))
                {
                    global::Android.Widget.Toast.MakeText(this, this.Resources.GetString(Resource.String.wearefollow_bad_workflow), ToastLength.Short).Show();
                }
                else if (App.CurrRequestType == "")//没有该类别项流程
                {
                    global::Android.Widget.Toast.MakeText(this, this.Resources.GetString(Resource.String.wearefollow_empty_workflow), ToastLength.Short).Show();
                }
                else
                {
                    // The flag is set before the request form starts.
                    App.WF_OnlySaveMemory = true;
                    StartActivity(new Intent(this, typeof(taldaLor.SFA.Android.Src.WorkFlow.RequestFormActivity)));
                }
		}

		/// <summary>
		/// Empty parameterless constructor; all setup happens in OnCreate and OnStart.
		/// </summary>
		public TaskListDetail ()
		{

		}

        /// <summary>
        /// Opens the order flow for the given type code, depending on App.CallType. Any call type
        /// other than "InStore" or "PhoneOrder" opens nothing. Existing orders open the summary
        /// unless the operation is "Add". When promotions exist, the promotion chooser opens only
        /// if promotions are enabled and none is selected yet; otherwise order entry opens.
        /// </summary>
        private void NavigationOrder(String orderType)
        {
            switch (App.CallType)
            {
                case "InStore":
                    // In-store only: for a first plain order ("0") on a visit that is not on hold,
                    // with stock count enabled but no out-of-stock product flagged, no stock
                    // counts and no orders yet, a warning is shown first. For example, if
                    // App.StockCountViewList has 0 items and App.OrderViewList is empty, the
                    // dialog appears; OK continues with the normal routing and Cancel does
                    // nothing.
                    if (App.IsStockCount && 
                        App.ListOOSProduct.Where(p => p.IsOOS == true).Count() == 0 && 
                        App.StockCountViewList.Count == 0 && 
                        App.OrderViewList.Count == 0 && 
                        !App.VisitInfo.IsHold &&
                        orderType == "0")
                    {
                        // The dialog cannot be dismissed without a button, so the user must choose
                        // OK or Cancel.
                        SFADialog xDialog = new SFADialog(this);
                        xDialog.SetTitle(Resource.String.error);
                        xDialog.SetMessage(Resource.String.esp_stockcount_checkall);
                        xDialog.SetCancelable(false);
                        xDialog.SetPositiveButton(Resource.String.ok, (sender, e) =>
                        {
                            // The dialog was only shown while App.OrderViewList was empty. So OK
                            // usually leads to the promotion chooser or to order entry, not the
                            // summary.
                            App.OrderType = orderType;
                            if (App.OrderViewList.Count > 0 && !App.OrderOperateType.Equals("Add"))
                            {
                                StartActivity(new Intent().SetClass(this, typeof(OrdersSummaryActivity)));                                
                            }
                            else
                            {
                                if (App.PromotionCurrentAllInfo.Count > 0)
                                {
                                    if (!App.PromotionCurrentInfo.Any(x => x.IsSelected) && App.IsPromotionEnabled)
                                    {
                                        // The current promotions are reset to the full set and any
                                        // earlier selection is cleared, so the chooser starts
                                        // fresh. The "tasklist" extra is passed with the intent.
                                        App.PromotionCurrentInfo = App.PromotionCurrentAllInfo;
                                        App.PromotionViewSelectionList.Clear();
                                        App.PromotionViewSelectionList = App.PromotionViewSelectionList;
                                        App.PromotionViewSelection = null;
                                        Intent promotionChooseIntent = new Intent();
                                        promotionChooseIntent.SetClass(this, typeof(OrderPromotionChooseActivity));
                                        promotionChooseIntent.PutExtra("type", "tasklist");
                                        StartActivity(promotionChooseIntent);
                                    }
                                    else
                                    {
                                        StartActivity(new Intent().SetClass(this, typeof(OrdersActivity)));
                                    }
                                }
                                else
                                {
                                    StartActivity(new Intent().SetClass(this, typeof(OrdersActivity)));
                                }
                                
                            }
                        });
                        xDialog.SetNegativeButton(Resource.String.cancel, (sender, e) =>
                        {
                        });
                        xDialog.Create().Show();
                    }
                    else
                    {
                        // Same routing as the dialog's OK handler, but run straight away.
                        App.OrderType = orderType;
                        if (App.OrderViewList.Count > 0 && !App.OrderOperateType.Equals("Add"))
                        {
                            StartActivity(new Intent().SetClass(this, typeof(OrdersSummaryActivity)));                            
                        }
                        else
                        {
                            if (App.PromotionCurrentAllInfo.Count > 0)
                            {
                                if (!App.PromotionCurrentInfo.Any(x => x.IsSelected) && App.IsPromotionEnabled)
                                {
                                    App.PromotionCurrentInfo = App.PromotionCurrentAllInfo;
                                    App.PromotionViewSelectionList.Clear();
                                    App.PromotionViewSelectionList = App.PromotionViewSelectionList;
                                    App.PromotionViewSelection = null;
                                    Intent promotionChooseIntent = new Intent();
                                    promotionChooseIntent.SetClass(this, typeof(OrderPromotionChooseActivity));
                                    promotionChooseIntent.PutExtra("type", "tasklist");
                                    StartActivity(promotionChooseIntent);
                                }
                                else
                                {
                                    StartActivity(new Intent().SetClass(this, typeof(OrdersActivity)));
                                }
                            }
                            else
                            {
                                StartActivity(new Intent().SetClass(this, typeof(OrdersActivity)));
                            }
                        }
                    }
                    break;
                case "PhoneOrder":

                    // Phone orders skip the stock count warning and route directly.
                    App.OrderType = orderType;
                    if (App.OrderViewList.Count > 0 && !App.OrderOperateType.Equals("Add"))
                    {
                        StartActivity(new Intent().SetClass(this, typeof(OrdersSummaryActivity)));
                    }
                    else
                    {
                        if (App.PromotionCurrentAllInfo.Count > 0)
                        {
                            if (!App.PromotionCurrentInfo.Any(x => x.IsSelected) && App.IsPromotionEnabled)
                            {
                                App.PromotionCurrentInfo = App.PromotionCurrentAllInfo;
                                App.PromotionViewSelectionList.Clear();
                                App.PromotionViewSelectionList = App.PromotionViewSelectionList;
                                App.PromotionViewSelection = null;
                                Intent promotionChooseIntent = new Intent();
                                promotionChooseIntent.SetClass(this, typeof(OrderPromotionChooseActivity));
                                promotionChooseIntent.PutExtra("type", "tasklist");
                                StartActivity(promotionChooseIntent);
				            }
                            else
                            {
                                StartActivity(new Intent().SetClass(this, typeof(OrdersActivity)));
                            }
                        }
                        else
                        {
                            StartActivity(new Intent().SetClass(this, typeof(OrdersActivity)));
                        }
                    }

                    break;
            }
            // This runs right after the dialog is shown, before its OK handler. So when the visit
            // is not on hold, that handler already sees OrderOperateType "Search", not "Add".
            if (!App.VisitInfo.IsHold)
            {
                App.OrderOperateType = "Search";
            }
        }

        #endregion
	}
}
