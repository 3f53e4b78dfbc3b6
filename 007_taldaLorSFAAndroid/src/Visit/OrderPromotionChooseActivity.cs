/*
 * Lets the user pick promotions for an order, with promotions whose PROMOTION_FORM is null or "0"
 * on one tab and those with PROMOTION_FORM "1" on the other. OnCreate reads the append and type
 * extras, InitView builds the tabs and the navigation bar, and LoadData leaves out promotions
 * already used, loads the reason lists and hands both lists to BindList. BindList attaches
 * radio-button adapters in append mode, where one promotion is chosen across both tabs, and
 * checkbox adapters otherwise. The adapters change Selected directly on the objects in the two
 * distinct lists, and DoChoose reads that state back when Next is tapped. DoChoose writes the
 * result into shared App state, then either starts OrdersActivity or finishes.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Content.PM;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.Utility;
using Android.Views.InputMethods;
using taldaLor.SFA.Shared.DAL;
using taldaLor.SFA.Android.UserControls;

namespace taldaLor.SFA.Android.Src.Visit
{
    /// <summary>
    /// Declaring these configuration changes means rotation, keyboard and layout-direction changes
    /// do not recreate the activity, so the in-memory selection lists survive them; orientation is
    /// also locked to portrait.
    /// </summary>
    [Activity(ConfigurationChanges = global::Android.Content.PM.ConfigChanges.Orientation | global::Android.Content.PM.ConfigChanges.ScreenSize | global::Android.Content.PM.ConfigChanges.KeyboardHidden | global::Android.Content.PM.ConfigChanges.LayoutDirection, ScreenOrientation = ScreenOrientation.Portrait)] 
    public class OrderPromotionChooseActivity : taldaLor.SFA.Android.Utility.SFABaseActivity
    {
        #region Constant

        /// <summary>
        /// Intent extra key; only the exact value "1" turns on append (single-choice) mode.
        /// </summary>
        public const string APPEND = "append";
        /// <summary>
        /// Intent extra key read into _strType; DoChoose branches on "tasklist", "orders",
        /// "tradereturns" or anything else, and does nothing beyond setting TradeReturnsBackType
        /// when it is null or empty.
        /// </summary>
        public const string TYPE = "type";

        #endregion

        #region Variable

        private string _strType = string.Empty;
        /// <summary>
        /// True only when the APPEND extra equals "1"; it changes the data source in LoadData, the
        /// placeholder reason in GetSinglePromotionReasons, reason restoring in BindList and the
        /// adapter type.
        /// </summary>
        private bool _isAppend;
        TabHost _tabhost;
        AbsListView _listview1;
        AbsListView _listview2;
        Button _btnSelect;
        /// <summary>
        /// Deduplicated lists bound to the two tabs; the adapters' click handlers flip Selected on
        /// these same objects and DoChoose reads them back, so they must not be replaced after
        /// binding.
        /// </summary>
        List<PromotionSelectView> distinctNormalPromotions;
        List<PromotionSelectView> distinctPilotPromotions;
        /// <summary>
        /// Reason templates keyed by config category ("NoResponseReason", "AcceptedReason",
        /// "DeclinedReason", "OptoutReason"); BindList gives each promotion its own copy of one
        /// template.
        /// </summary>
        Dictionary<string, List<PromotionReason>> dictionaryReasons;

        #endregion

        #region Life Cycle

        /// <summary>
        /// Any exception during setup is logged and swallowed. InitView must run before LoadData
        /// because LoadData may change _tabhost.CurrentTab and BindList sets adapters on the list
        /// views found here.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            try
            {
                base.OnCreate(bundle);
                SetContentView(taldaLor.SFA.Android.Resource.Layout.OrderProductChoose);
                string isAppend = Intent.GetStringExtra(APPEND);
                // GetStringExtra returns null when the extra is missing, hence the null check
                // before Equals.
                _isAppend = isAppend != null && isAppend.Equals("1");
                _strType = Intent.GetStringExtra(TYPE);
                InitView();
                LoadData();
            } 
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        #endregion

        #region Private Method

        /// <summary>
        /// A TabHost obtained with FindViewById needs Setup() before tabs can be added. The pilot
        /// tab ("tab2") is shown first; in append mode LoadData switches to tab 0 when the current
        /// selection is a normal promotion.
        /// </summary>
        private void InitView()
        {
            _tabhost = FindViewById<TabHost>(Resource.Id.tabhost);
            _tabhost.Setup();
            TextView t1 = (TextView)LayoutInflater.From(this).Inflate(Resource.Layout.TabsView, null);
            t1.SetBackgroundResource(Resource.Drawable.TabLeftImage);
            t1.Text = GetString(Resource.String.prompromotions);
            TextView t2 = (TextView)LayoutInflater.From(this).Inflate(Resource.Layout.TabsView, null);
            t2.SetBackgroundResource(Resource.Drawable.TabRightImage);
            t2.Text = GetString(Resource.String.pilotpromotions);
            _tabhost.AddTab(_tabhost.NewTabSpec("tab1").SetIndicator(t1).SetContent(Resource.Id.tab1));
            _tabhost.AddTab(_tabhost.NewTabSpec("tab2").SetIndicator(t2).SetContent(Resource.Id.tab2));
            _tabhost.SetCurrentTabByTag("tab2");

            _listview1 = FindViewById<AbsListView>(Resource.Id.listview1);
            _listview2 = FindViewById<AbsListView>(Resource.Id.listview2);

            SFANavigationBar navBar = FindViewById<SFANavigationBar>(Resource.Id.SFANavigationBar);
            // Back leaves without writing any selection; Next applies the choice through DoChoose.
            navBar.BackClick += delegate
            {
                Finish();
            };
            navBar.NextClick += delegate
            {
                DoChoose();
            };
        }

        /// <summary>
        /// First collects the IDs that must not be offered again, then projects the remaining
        /// promotions into the two lists. Append mode reads from
        /// App.PromotionViewSelection.ContainPromotions, otherwise from App.PromotionCurrentInfo.
        /// </summary>
        private void LoadData()
        {
            List<PromotionSelectView> normalPromotions = new List<PromotionSelectView>();
            List<PromotionSelectView> pilotPromotions = new List<PromotionSelectView>();

            // Fills dictionaryReasons, which BindList reads when it assigns reasons to pilot
            // promotions.
            GetPromotionReasons();
            List<string> usedPromotions = new List<string>();
            for (int i = 0; i < App.OrderViewList.Count; i++)
            {
                // When appending while editing, the order being edited (App.OrderOperateIndex) is
                // skipped, so its own single-use promotions are not counted as used. For example,
                // with index 2 being edited, only orders 0, 1, 3 and so on are scanned.
                if (!(_isAppend && App.OrderOperateType == "Edit" && i == App.OrderOperateIndex))
                {
                    ORDERVIEW order = App.OrderViewList[i];
                    foreach (ORDERLINEVIEW orderLine in order.Orderlineviews)
                    {
                        PROMOTIONVIEW promotion = App.PromotionCurrentInfo.FirstOrDefault(p => p.ID == orderLine.Promotion_id);
                        // Only promotions flagged ISSINGLEUSE "1" are blocked, and each ID is
                        // added once. Promotion IDs not found in PromotionCurrentInfo are ignored.
                        if (promotion != null && promotion.ISSINGLEUSE != null && promotion.ISSINGLEUSE.Equals("1") && !usedPromotions.Contains(orderLine.Promotion_id))
                        {
                            usedPromotions.Add(orderLine.Promotion_id);
                        }
                    }
                }
            }

            // Every by-order promotion is blocked unconditionally, without a duplicate check.
            foreach (PromotionByOrderData p in App.ByOrderPromorations)
            {
                usedPromotions.Add(p.PROMOTION_ID);
            }

            if (_isAppend)
            {
                // Frees the promotion currently chosen for this product so it still appears in the
                // list and can stay selected; List.Remove drops only its first occurrence.
                usedPromotions.Remove(App.PromotionViewSelection.PromotionSelectionID);

                // Normal tab: PROMOTION_FORM null or "0". An entry starts selected when it is the
                // product's current choice. TemplateType is Normal when REPLYSTATE is null or "1",
                // and Pilot otherwise.
                var normal = from p in App.PromotionViewSelection.ContainPromotions
                             where ((p.PROMOTION_FORM == null || p.PROMOTION_FORM.Equals("0")) && !usedPromotions.Contains(p.PromotionID))
                             select new PromotionSelectView
                             {
                                 PromotionID = p.PromotionID,
                                 PromotionName = p.PromotionName,
                                 PROMOTION_FORM = p.PROMOTION_FORM,
                                 REPLYSTATE = p.REPLYSTATE,
                                 Selected = App.PromotionViewSelection.PromotionSelectionID == p.PromotionID,
                                 TemplateType = ((p.REPLYSTATE == null || p.REPLYSTATE.Equals("1")) ? App.PromationSelectedType.Normal : App.PromationSelectedType.Pilot)
                             };
                // Pilot tab: PROMOTION_FORM exactly "1". A promotion whose form is any other value
                // appears on neither tab.
                var pilot = from p in App.PromotionViewSelection.ContainPromotions
                            where (p.PROMOTION_FORM != null && p.PROMOTION_FORM.Equals("1") && !usedPromotions.Contains(p.PromotionID))
                            select new PromotionSelectView
                            {
                                PromotionID = p.PromotionID,
                                PromotionName = p.PromotionName,
                                PROMOTION_FORM = p.PROMOTION_FORM,
                                REPLYSTATE = p.REPLYSTATE,
                                Selected = App.PromotionViewSelection.PromotionSelectionID == p.PromotionID,
                                TemplateType = ((p.REPLYSTATE == null || p.REPLYSTATE.Equals("1")) ? App.PromationSelectedType.Normal : App.PromationSelectedType.Pilot)
                            };
                normalPromotions = normal.ToList();
                pilotPromotions = pilot.ToList();

                // Opens the first tab when the product's current selection sits in the normal
                // list; otherwise the pilot tab set in InitView stays in front.
                if (normalPromotions.Where(p => p.PromotionID == App.PromotionViewSelection.PromotionSelectionID).Count() > 0)
                {
                    _tabhost.CurrentTab = 0;
                }
            }
            else
            {
                // Outside append mode no normal promotion is preselected; USETYPE is copied only
                // on this path.
                var normal = from p in App.PromotionCurrentInfo
                             where ((p.PROMOTION_FORM == null || p.PROMOTION_FORM.Equals("0")) && !usedPromotions.Contains(p.ID))
                             select new PromotionSelectView
                             {
                                 PromotionID = p.ID,
                                 PromotionName = p.NAME,
                                 PROMOTION_FORM = p.PROMOTION_FORM,
                                 REPLYSTATE = p.REPLYSTATE,
                                 USETYPE = p.USETYPE,
                                 Selected = false,
                                 TemplateType = ((p.REPLYSTATE == null || p.REPLYSTATE.Equals("1")) ? App.PromationSelectedType.Normal : App.PromationSelectedType.Pilot),
                             };
                var pilot = from p in App.PromotionCurrentInfo
                            where (p.PROMOTION_FORM != null && p.PROMOTION_FORM.Equals("1") && !usedPromotions.Contains(p.ID))
                            select new PromotionSelectView
                            {
                                PromotionID = p.ID,
                                PromotionName = p.NAME,
                                PROMOTION_FORM = p.PROMOTION_FORM,
                                REPLYSTATE = p.REPLYSTATE,
                                USETYPE = p.USETYPE,
                                Selected = (p.REPLYSTATE == null || p.REPLYSTATE.Equals("1")) ? true : false,
                                TemplateType = ((p.REPLYSTATE == null || p.REPLYSTATE.Equals("1")) ? App.PromationSelectedType.Normal : App.PromationSelectedType.Pilot)
                            };

                normalPromotions = normal.ToList();
                pilotPromotions = pilot.ToList();
            }

            BindList(normalPromotions, pilotPromotions);
        }

        /// <summary>
        /// Rebuilds the dictionary on every load with one database read per category; each entry
        /// holds that category's reasons, plus a leading placeholder outside append mode.
        /// </summary>
        private void GetPromotionReasons()
        {
            dictionaryReasons = new Dictionary<string, List<PromotionReason>>();

            DAL_CFGMOBILE dalMobile = new DAL_CFGMOBILE();
            var noResponseReasonConfig = dalMobile.GetConfigParameterByCategory("NoResponseReason");
            var acceptedReasonConfig = dalMobile.GetConfigParameterByCategory("AcceptedReason");
            var declinedReasonConfig = dalMobile.GetConfigParameterByCategory("DeclinedReason");
            var optoutReasonConfig = dalMobile.GetConfigParameterByCategory("OptoutReason");

            dictionaryReasons["NoResponseReason"] = GetSinglePromotionReasons(noResponseReasonConfig);
            dictionaryReasons["AcceptedReason"] = GetSinglePromotionReasons(acceptedReasonConfig);
            dictionaryReasons["DeclinedReason"] = GetSinglePromotionReasons(declinedReasonConfig);
            dictionaryReasons["OptoutReason"] = GetSinglePromotionReasons(optoutReasonConfig);
        }

        private List<PromotionReason> CopyPromotionReason(List<PromotionReason> lists)
        {
            List<PromotionReason> newLists = new List<PromotionReason>();
            foreach (PromotionReason pr in lists)
            {
                PromotionReason newPr = new PromotionReason();
                newPr.Code = pr.Code;
                newPr.Reason = pr.Reason;
                newPr.Selected = pr.Selected;
                newLists.Add(newPr);
            }
            return newLists;
        }

        /// <summary>
        /// Maps each config row to a reason with Code from CodeValue and Reason from CodeDesc, all
        /// marked Selected. Outside append mode a "choose" placeholder with an empty Code and
        /// Selected false goes in front; for example, two config rows give three entries with the
        /// placeholder at index 0.
        /// </summary>
        private List<PromotionReason> GetSinglePromotionReasons(ObservableCollection<PRODUCTCONFIGVIEW> configs)
        {
            var reactionsResult = from p in configs
                                  select new PromotionReason
                                  {
                                      Selected = true,
                                      Code = p.CodeValue,
                                      Reason = p.CodeDesc
                                  };

            List<PromotionReason> lists = reactionsResult.ToList();

            if (!_isAppend)
            {
                //first open
                lists.Insert(0, new PromotionReason() { Selected = false, Code = string.Empty, Reason = GetString(Resource.String.strChoose) });
            }

            return lists;
        }

        private void BindList(List<PromotionSelectView> normalPromotions, List<PromotionSelectView> pilotPromotions)
        {
            // Distinct removes entries that compare equal under PromotionSelectView's own
            // equality; the results are the lists shared with the adapters.
            distinctNormalPromotions = normalPromotions.Distinct().ToList();
            distinctPilotPromotions = pilotPromotions.Distinct().ToList();

            foreach (PromotionSelectView promotion in distinctPilotPromotions)
            {
                // REPLYSTATE picks the reason template: "0" uses Optout, "1" Accepted, "2"
                // Declined, and "3", any other value or null (C# sends a null string to default)
                // use NoResponse.
                switch (promotion.REPLYSTATE)
                {
                    case "0":
                        promotion.Reasons = CopyPromotionReason(dictionaryReasons["OptoutReason"]);
                        break;
                    case "1":
                        promotion.Reasons = CopyPromotionReason(dictionaryReasons["AcceptedReason"]);
                        break;
                    case "2":
                        promotion.Reasons = CopyPromotionReason(dictionaryReasons["DeclinedReason"]);
                        break;
                    case "3":
                        promotion.Reasons = CopyPromotionReason(dictionaryReasons["NoResponseReason"]);
                        break;
                    default:
                        promotion.Reasons = CopyPromotionReason(dictionaryReasons["NoResponseReason"]);
                        break;
                }
                // Adds the formatted reply status after the name, as "Name (status)". It runs once
                // per object because it comes after Distinct and before binding.
                promotion.PromotionName = string.Format("{0} ({1})", promotion.PromotionName, DAL_PilotPromotion.FormatReplyStatus(promotion.REPLYSTATE));

                // In append mode, restores the reason already chosen for promotions with a Pilot
                // template, meaning REPLYSTATE is set and not "1".
                if (_isAppend && App.PromotionViewSelection != null && promotion.TemplateType == App.PromationSelectedType.Pilot)
                {
                    // For the product's current choice, the saved code
                    // App.PromotionViewSelection.Reason is looked up. A match whose description is
                    // empty counts as no reason.
                    if (App.PromotionViewSelection.PromotionSelectionID == promotion.PromotionID)
                    {
                        var resultReason = promotion.Reasons.FirstOrDefault(p => p.Code == App.PromotionViewSelection.Reason);
                        promotion.SelectedPromotionReason = (resultReason != null && !string.IsNullOrEmpty(resultReason.Reason) ? resultReason : null);
                    }
                    else
                    {
                        // Otherwise uses the reason stored on this product's own ContainPromotions
                        // entry for the promotion.
                        var promotionProduct = App.PromotionViewSelection.ContainPromotions.FirstOrDefault(p => p.PromotionID == promotion.PromotionID);
                        if (promotionProduct != null && !string.IsNullOrEmpty(promotionProduct.Reason))
                        {
                            promotion.SelectedPromotionReason = promotion.Reasons.FirstOrDefault(p => p.Code == promotionProduct.Reason);
                        }
                        else
                        {
                            // If that is empty, takes the reason from the first other product that
                            // has this promotion selected. If none gives one, falls back to the
                            // first reason in the list, or null when the list is empty.
                            foreach (ProductPromotionView item in App.PromotionViewSelectionList.Where(p => p.ProductID != App.PromotionViewSelection.ProductID))
                            {
                                if (item.ProductID != App.PromotionViewSelection.ProductID && item.PromotionSelectionID == promotion.PromotionID)
                                {
                                    promotion.SelectedPromotionReason = promotion.Reasons.FirstOrDefault(p => p.Code == item.Reason);
                                    break;
                                }
                            }
                            if (promotion.SelectedPromotionReason == null)
                            {
                                promotion.SelectedPromotionReason = promotion.Reasons.Count > 0 ? promotion.Reasons[0] : null;
                            }
                        }
                    }
                    // For a promotion that is not selected, every one of its copied reasons is
                    // marked unselected; the copies from CopyPromotionReason keep this local.
                    if (!promotion.Selected)
                    {
                        for (int i = 0; i < promotion.Reasons.Count; i++)
                        {
                            promotion.Reasons[i].Selected = false;
                        }
                    }
                }
            }

            DAL_PilotPromotion dalPilotPromotion = new DAL_PilotPromotion();
            // Only the normal list gets details loaded; the adapters show
            // PromotionDetail.PROMOTION_REMARK when it is set and an empty remark otherwise.
            dalPilotPromotion.GetPromotionDetails(distinctNormalPromotions);

            // Append mode uses radio rows with one choice across both tabs; otherwise checkbox
            // rows allow any number. The last argument, 0 or 1, chooses which no-data message an
            // empty tab shows.
            if (_isAppend)
            {
                SingleAdapter adapter1 = new SingleAdapter(this, distinctNormalPromotions, 0);
                SingleAdapter adapter2 = new SingleAdapter(this, distinctPilotPromotions, 1);
                _listview1.Adapter = adapter1;
                _listview2.Adapter = adapter2;
            }
            else
            {
                MultipleAdapter adapter1 = new MultipleAdapter(this, distinctNormalPromotions, 0);
                MultipleAdapter adapter2 = new MultipleAdapter(this, distinctPilotPromotions, 1);
                _listview1.Adapter = adapter1;
                _listview2.Adapter = adapter2;
            }
        }

        private void DoChoose()
        {
            // Set before the type check, so it is recorded even when DoChoose returns early.
            App.TradeReturnsBackType = "PromotionSelectedBack";

            if (string.IsNullOrEmpty(_strType))
                return;

            // Collects the checked promotions from both tabs and maps them by ID to their
            // PROMOTIONVIEW objects in App.PromotionCurrentInfo, skipping IDs that are not found.
            // Pilot entries also carry the code of their selected reason, or null.
            if (_strType == "tasklist")
            {
                var normalPromotionSelected = from x in distinctNormalPromotions
                                              where x.Selected
                                              select x;

                var pilotPromotionSelected = from x in distinctPilotPromotions
                                             where x.Selected
                                             select x;

                ObservableCollection<taldaLor.SFA.Shared.Model.PROMOTIONVIEW> list = new ObservableCollection<taldaLor.SFA.Shared.Model.PROMOTIONVIEW>();
                foreach (PromotionSelectView p in normalPromotionSelected)
                {
                    PROMOTIONVIEW promotionInfo = App.PromotionCurrentInfo.FirstOrDefault(x => x.ID == p.PromotionID);
                    if (promotionInfo != null)
                    {
                        list.Add(promotionInfo);
                    }
                }
                foreach (PromotionSelectView p in pilotPromotionSelected)
                {
                    PROMOTIONVIEW promotionInfo = App.PromotionCurrentInfo.FirstOrDefault(x => x.ID == p.PromotionID);
                    if (promotionInfo != null)
                    {
                        promotionInfo.Reason = (p.SelectedPromotionReason != null ? p.SelectedPromotionReason.Code : null);
                        list.Add(promotionInfo);
                    }
                }

                // Marks every current promotion as checked or not according to the collected list.
                // Unchecked ones lose their reason. Checked normal ones keep whatever Reason their
                // object already had, because the list holds the objects taken from
                // PromotionCurrentInfo itself.
                foreach (PROMOTIONVIEW p in App.PromotionCurrentInfo)
                {
                    PROMOTIONVIEW temp = list.FirstOrDefault(x => x.ID == p.ID);
                    if (temp != null)
                    {
                        p.IsChecked = true;
                        p.Reason = temp.Reason;
                    }
                    else
                    {
                        p.IsChecked = false;
                        p.Reason = null;
                    }
                }

                // Opens OrdersActivity without finishing this activity.
                if (App.OrderType == "0")
                    StartActivity(new Intent().SetClass(this, typeof(OrdersActivity)));
                else
                    StartActivity(new Intent().SetClass(this, typeof(OrdersActivity)));
            }
            else
            {
                //Select the Promotion from list view.
                PromotionSelectView normalPromotionSelected = distinctNormalPromotions.FirstOrDefault(x => x.Selected);
                // If both tabs report a selection, the normal one wins.
                PromotionSelectView pilotPromotionSelected = distinctPilotPromotions.FirstOrDefault(x => x.Selected);
                PromotionSelectView checkedPromotion = null;
                if (normalPromotionSelected != null)
                {
                    checkedPromotion = normalPromotionSelected;
                }
                else
                {
                    checkedPromotion = pilotPromotionSelected == null ? null : pilotPromotionSelected;
                }

                // With nothing selected, the product selections are left unchanged, but the
                // navigation flags below are still set and the activity finishes.
                if (checkedPromotion != null)
                {
                    // The current product records the chosen promotion ID, image path and reason
                    // code. Every other product that offers the same promotion with form "1" gets
                    // the reason on that entry, and also on the product itself when that product
                    // currently has this promotion selected. This keeps one pilot reason across
                    // products sharing a promotion.
                    foreach (ProductPromotionView item in App.PromotionViewSelectionList)
                    {
                        if (item.ProductID == App.PromotionViewSelection.ProductID)
                        {
                            item.PromotionSelectionID = checkedPromotion.PromotionID;
                            item.ImagePath = "/Images/prom_green.png";
                            item.Reason = checkedPromotion.SelectedPromotionReason != null ? checkedPromotion.SelectedPromotionReason.Code : null;
                        }
                        //Set the relative product choosed promotion.
                        if (item.ProductID != App.PromotionViewSelection.ProductID)
                        {
                            PromotionInProductView promotionProduct = item.ContainPromotions.FirstOrDefault(m => m.PromotionID == checkedPromotion.PromotionID && m.PROMOTION_FORM == "1");
                            if (promotionProduct != null)
                            {
                                promotionProduct.Reason = checkedPromotion.SelectedPromotionReason != null ? checkedPromotion.SelectedPromotionReason.Code : null;
                                if (item.PromotionSelectionID == promotionProduct.PromotionID)
                                {
                                    item.Reason = promotionProduct.Reason;
                                }
                            }
                        }
                    }
                }

                // Tells the orders or trade-returns screen that it is being returned to rather
                // than opened fresh; other types set no flag.
                switch (_strType)
                {
                    case "orders":
                        App.IsForwardFromHoldPageForOrders = false;
                        App.IsNavigationBackForOrders = true;
                        break;
                    case "tradereturns":
                        App.IsForwardFromHoldPageForTradeReturns = false;
                        App.IsNavigationBackForTradeReturns = true;
                        break;
                    default:
                        break;
                }

                Finish();
            }
        }

        #endregion

        #region Inner Classes

        /// <summary>
        /// Radio-button adapter for append mode. An empty list still reports one row, so a no-data
        /// message shows. Clicking any row selects that promotion and clears every other selection
        /// in both tabs, then refreshes both lists.
        /// </summary>
        private class SingleAdapter : BaseAdapter
        {
            #region Variable

            private IList<PromotionSelectView> _lists;
            private OrderPromotionChooseActivity _context;
            private int _type;
            #endregion

            #region Constructor

            public SingleAdapter(OrderPromotionChooseActivity context, IList<PromotionSelectView> data, int type)
            {
                this._context = context;
                this._lists = data;
                this._type = type;
            }

            #endregion

            #region Public Method

            /// <summary>
            /// Swaps in a new backing list and redraws; the click handlers still read the
            /// activity's distinct lists, not this one.
            /// </summary>
            public void UpdateListView(IList<PromotionSelectView> lists)
            {
                this._lists = lists;
                this.NotifyDataSetChanged();
            }

            #endregion

            #region Base Adapter Override Method

            /// <summary>
            /// An empty list reports one row so GetView can draw the no-data item; for example, 0
            /// promotions give Count 1, and 3 give 3.
            /// </summary>
            public override int Count
            {
                get
                {
                    if (_lists.Count() == 0)
                    {
                        return 1;
                    }
                    return _lists.Count();
                }
            }

            /// <summary>
            /// Two view types (no-data row and promotion row) keep ListView from handing a recycled
            /// view of the wrong kind to GetView.
            /// </summary>
            public override int ViewTypeCount
            {
                get
                {
                    return 2;
                }
            }

            /// <summary>
            /// Decided by the whole list, not the position: type 0 only when the list is empty.
            /// </summary>
            public override int GetItemViewType(int positon)
            {
                if (_lists.Count() == 0)
                {
                    return 0;
                }
                return 1;
            }

            public override bool AreAllItemsEnabled()
            {
                return false;
            }

            public override bool IsEnabled(int position)
            {
                return true;
            }

            public override Java.Lang.Object GetItem(int position)
            {
                return position;
            }

            public override long GetItemId(int position)
            {
                return position;
            }

            /// <summary>
            /// The no-data view is built only when no view is recycled; a recycled type-0 view
            /// already holds the right message. Promotion rows keep a ViewHolder in Tag, and a row
            /// whose Tag is not a ViewHolder is returned without binding. Exceptions are logged and
            /// whatever convertView holds is returned.
            /// </summary>
            public override View GetView(int position, View convertView, ViewGroup parent)
            {
                try
                {
                    if (GetItemViewType(position) == 0)
                    {
                        if (convertView == null)
                        {
                            convertView = _context.LayoutInflater.Inflate(Resource.Layout.ActivitiltListViewNoDataItem, null);
                            ImageView iv = convertView.FindViewById<ImageView>(Resource.Id.ActivitiltListViewNoDataItemImageView);
                            iv.SetImageResource(Resource.Drawable.nodata);
                            TextView tv = convertView.FindViewById<TextView>(Resource.Id.ActivitiltListViewNoDataItemTextView);
                            if (_type == 0)
                                tv.Text = _context.GetString(Resource.String.msgnopromotion);
                            else
                                tv.Text = _context.GetString(Resource.String.msgnopilot);
                            convertView.Tag = "0";
                        }
                    }
                    else
                    {
                        ViewHolder vh;
                        if (convertView == null)
                        {
                            convertView = LayoutInflater.From(_context).Inflate(Resource.Layout.OrderPromotionOrProduct, parent, false);
                            vh = new ViewHolder();
                            vh._name = convertView.FindViewById<TextView>(Resource.Id.nameTextView);
                            vh._remark = convertView.FindViewById<TextView>(Resource.Id.remarkTextView);
                            vh._radiobutton = convertView.FindViewById<RadioButton>(Resource.Id.radio_button);
                            convertView.Tag = vh;
                        }
                        else
                        {
                            vh = convertView.Tag as ViewHolder;
                        }
                        if (vh != null)
                        {
                            // Detaches the handlers before attaching them again, so a recycled row
                            // never fires the same handler twice.
                            vh._radiobutton.Click -= _radiobutton_Click;
                            convertView.Click -= convertView_Click;
                            vh._name.Text = _lists[position].PromotionName;
                            vh._remark.Text = _lists[position].PromotionDetail != null ? _lists[position].PromotionDetail.PROMOTION_REMARK : string.Empty;
                            vh._radiobutton.Checked = _lists[position].Selected;
                            vh._promotion = _lists[position];
                            vh._radiobutton.Click += _radiobutton_Click;
                            // The radio button gets the holder too, because its click handler
                            // finds the promotion through the sender's Tag.
                            vh._radiobutton.Tag = vh;
                            convertView.Click += convertView_Click;
                            convertView.Tag = vh;
                        }
                    }
                }
                catch (Exception ex)
                {
                    Log.Exception(ex);
                }
                return convertView;
            }

            /// <summary>
            /// Row tap: marks this promotion selected and clears every other one in both tabs by
            /// comparing IDs, so entries sharing this ID stay selected. It then refreshes both
            /// adapters so the radio buttons follow the model.
            /// </summary>
            private void convertView_Click(object sender, EventArgs e)
            {
                try
                {
                    View view = sender as View;
                    ViewHolder vh = view.Tag as ViewHolder;
                    // Checks the radio button right away for feedback; the refresh that follows
                    // rebinds it from Selected anyway.
                    RadioButton rb = view.FindViewById<RadioButton>(Resource.Id.radio_button);
                    vh._promotion.Selected = true;
                    rb.Checked = true;
                    foreach (var item in _context.distinctNormalPromotions)
                    {
                        if (!item.PromotionID.Equals(vh._promotion.PromotionID))
                        {
                            item.Selected = false;
                        }
                    }
                    foreach (var item in _context.distinctPilotPromotions)
                    {
                        if (!item.PromotionID.Equals(vh._promotion.PromotionID))
                        {
                            item.Selected = false;
                        }
                    }
                    // Both list views hold SingleAdapter instances in append mode, the only mode
                    // in which this handler is attached.
                    SingleAdapter adapter1 = _context._listview1.Adapter as SingleAdapter;
                    SingleAdapter adapter2 = _context._listview2.Adapter as SingleAdapter;
                    adapter1.NotifyDataSetChanged();
                    adapter2.NotifyDataSetChanged();
                }
                catch (Exception ex)
                {
                    Log.Exception(ex);
                }
            }

            /// <summary>
            /// Same single-selection rule as a row tap. The radio button has already checked
            /// itself, so only the model and the refresh are needed.
            /// </summary>
            private void _radiobutton_Click(object sender, EventArgs e)
            {
                try
                {
                    View view = sender as View;
                    ViewHolder vh = view.Tag as ViewHolder;
                    vh._promotion.Selected = true;
                    foreach (var item in _context.distinctNormalPromotions)
                    {
                        if (!item.PromotionID.Equals(vh._promotion.PromotionID))
                        {
                            item.Selected = false;
                        }
                    }
                    foreach (var item in _context.distinctPilotPromotions)
                    {
                        if (!item.PromotionID.Equals(vh._promotion.PromotionID))
                        {
                            item.Selected = false;
                        }
                    }
                    SingleAdapter adapter1 = _context._listview1.Adapter as SingleAdapter;
                    SingleAdapter adapter2 = _context._listview2.Adapter as SingleAdapter;
                    adapter1.NotifyDataSetChanged();
                    adapter2.NotifyDataSetChanged();
                }
                catch (Exception ex)
                {
                    Log.Exception(ex);
                }
            }

            #endregion

            #region ViewHolder

            /// <summary>
            /// Derives from Java.Lang.Object so it can be stored in the Android View.Tag
            /// properties.
            /// </summary>
            private class ViewHolder : Java.Lang.Object
            {
                public TextView _remark;
                public TextView _name;
                public RadioButton _radiobutton;
                public PromotionSelectView _promotion;
            }

            #endregion
        }

        /// <summary>
        /// Checkbox adapter used outside append mode. Each row toggles only its own promotion's
        /// Selected, so any number can be chosen across both tabs. The empty-list row and view-type
        /// handling match SingleAdapter.
        /// </summary>
        private class MultipleAdapter: BaseAdapter
        {
            #region Variable

            IList<PromotionSelectView> _lists;
            OrderPromotionChooseActivity _context;
            private int _type;
            #endregion
            public MultipleAdapter(OrderPromotionChooseActivity context, IList<PromotionSelectView> data, int type)
            {
                this._context = context;
                this._lists = data;
                this._type = type;
            }

            #region Public Method

            public void UpdateListView(IList<PromotionSelectView> lists)
            {
                this._lists = lists;
                NotifyDataSetChanged();
            }

            #endregion

            #region Base Adapter Ovverride Method

            public override int Count
            {
                get
                {
                    if (_lists.Count() == 0)
                    {
                        return 1;
                    }
                    return _lists.Count();
                }
            }

            public override int ViewTypeCount
            {
                get
                {
                    return 2;
                }
            }

            public override int GetItemViewType(int positon)
            {
                if (_lists.Count() == 0)
                {
                    return 0;
                }
                return 1;
            }

            public override bool AreAllItemsEnabled()
            {
                return false;
            }

            public override bool IsEnabled(int position)
            {
                return true;
            }

            public override Java.Lang.Object GetItem(int position)
            {
                return position;
            }

            public override long GetItemId(int position)
            {
                return position;
            }

            /// <summary>
            /// Binds the checkbox from Selected, so a recycled row always shows its current
            /// promotion's state, then sets the holder as the tag of both the row and the checkbox.
            /// </summary>
            public override View GetView(int position, View convertView, ViewGroup parent)
            {
                try
                {
                    if (GetItemViewType(position) == 0)
                    {
                        if (convertView == null)
                        {
                            convertView = _context.LayoutInflater.Inflate(Resource.Layout.ActivitiltListViewNoDataItem, null);
                            ImageView iv = convertView.FindViewById<ImageView>(Resource.Id.ActivitiltListViewNoDataItemImageView);
                            iv.SetImageResource(Resource.Drawable.nodata);
                            TextView tv = convertView.FindViewById<TextView>(Resource.Id.ActivitiltListViewNoDataItemTextView);
                            if (_type == 0)
                                tv.Text = _context.GetString(Resource.String.msgnopromotion);
                            else
                                tv.Text = _context.GetString(Resource.String.msgnopilot);
                            convertView.Tag = "0";
                        }
                    }
                    else
                    {
                        ViewHolder vh;
                        if (convertView == null)
                        {
                            convertView = LayoutInflater.From(_context).Inflate(Resource.Layout.OrderPromotionCheckItem, parent, false);
                            vh = new ViewHolder();
                            vh._remark = convertView.FindViewById<TextView>(Resource.Id.remarkTextView);
                            vh._name = convertView.FindViewById<TextView>(Resource.Id.nameTextView);
                            vh._checkbox = convertView.FindViewById<CheckBox>(Resource.Id.checkBox_button);
                            convertView.Tag = vh;
                        }
                        else
                        {
                            vh = convertView.Tag as ViewHolder;
                        }
                        if (vh != null)
                        {
                            // Handlers are removed before being added again so a recycled row does
                            // not toggle twice per tap.
                            vh._checkbox.Click -= _checkbox_CheckedChange;
                            convertView.Click -= convertView_Click;
                            vh._name.Text = _lists[position].PromotionName;
                            vh._remark.Text = _lists[position].PromotionDetail != null ? _lists[position].PromotionDetail.PROMOTION_REMARK : string.Empty;
                            vh._checkbox.Checked = _lists[position].Selected;
                            vh._promotion = _lists[position];
                            vh._checkbox.Click += _checkbox_CheckedChange;
                            vh._checkbox.Tag = vh;
                            convertView.Click += convertView_Click;
                            convertView.Tag = vh;
                        }
                    }
                }
                catch (Exception ex)
                {
                    Log.Exception(ex);
                }
                return convertView;
            }

            /// <summary>
            /// Row tap flips the model, then copies the new value onto the checkbox so the two stay
            /// in step.
            /// </summary>
            private void convertView_Click(object sender, EventArgs e)
            {
                try
                {
                    View view = sender as View;
                    ViewHolder vh = view.Tag as ViewHolder;
                    CheckBox cb = view.FindViewById<CheckBox>(Resource.Id.checkBox_button);
                    vh._promotion.Selected = !vh._promotion.Selected;
                    cb.Checked = vh._promotion.Selected;
                }
                catch (Exception ex)
                {
                    Log.Exception(ex);
                }
            }

            private void _checkbox_CheckedChange(object sender, EventArgs e)
            {
                try
                {
                    CheckBox cb = sender as CheckBox;
                    ViewHolder vh = cb.Tag as ViewHolder;
                    vh._promotion.Selected = !vh._promotion.Selected;
                }
                catch (Exception ex)
                {
                    Log.Exception(ex);
                }
            }

            #endregion
            #region ViewHolder

            /// <summary>
            /// Derives from Java.Lang.Object so it can sit in View.Tag; _checkbox is the only
            /// control that differs from SingleAdapter's holder.
            /// </summary>
            private class ViewHolder : Java.Lang.Object
            {
                public TextView _remark;
                public TextView _name;
                public CheckBox _checkbox;
                public PromotionSelectView _promotion;
            }

            #endregion
        }

        #endregion
    }
}
