/*
 * Shows a list of order types read from mobile configuration and, when one is tapped, opens the
 * matching order or promotion screen for the current call. OnCreate loads the rows from
 * DAL_CFGMOBILE().SelectOrderType(), gives each a display title and hands the list to the nested
 * OrdersTypeAdapter, which tags every row view with a ViewHolder holding its model. The click
 * handler reads that tag back and turns the row's ChildParameter into an order type code from "0"
 * to "4". NavigationOrder then writes that code and other shared App state before starting the
 * next activity, offering promotion selection first when promotions are loaded, enabled and none
 * is selected yet.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.Utility;
using taldaLor.SFA.Android.Src.Common.Adapter;
using taldaLor.SFA.Shared.DAL;
using taldaLor.SFA.Android.Src.Common;


namespace taldaLor.SFA.Android.Src.Visit
{
    /// <summary>
    /// The activity is locked to portrait, and the listed configuration changes are handled in
    /// place rather than by recreating the activity, so OnCreate does not run again on rotation or
    /// screen size changes.
    /// </summary>
    [Activity(ScreenOrientation = global::Android.Content.PM.ScreenOrientation.Portrait,
     ConfigurationChanges = (global::Android.Content.PM.ConfigChanges.Orientation | global::Android.Content.PM.ConfigChanges.ScreenSize | global::Android.Content.PM.ConfigChanges.LayoutDirection))]
    public class OrdersTypeActivity : Activity
    {
        private ListView listview;
        /// <summary>
        /// Rows built in OnCreate; the adapter is given this same list instance.
        /// </summary>
        private List<Cfg_MobileChildActivityVIEW> itemSource;

        protected override void OnCreate(Bundle bundle)
        { 
            // The theme is set before base.OnCreate and SetContentView so the layout is inflated
            // with the SFA style.
            SetTheme(Resource.Style.StyleSFA);
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.Orders_Type);
            var navigationBar = FindViewById<UserControls.SFANavigationBar>(Resource.Id.navbar);

            navigationBar.BackClick += (sender, e) =>
            { Finish(); };

            listview = FindViewById<ListView>(Resource.Id.lst_order_type);
            // Removing the handler before adding it keeps a single subscription even if this code
            // runs again on the same list view; on a fresh view the removal does nothing.
            listview.ItemClick -= listview_ItemClick;
            listview.ItemClick += listview_ItemClick;
            itemSource = new List<Cfg_MobileChildActivityVIEW>();
            var query = new DAL_CFGMOBILE().SelectOrderType();
            // A null or empty query leaves itemSource empty, so the list is shown with no rows.
            if(query != null && query.Count >0 )
            {
                Cfg_MobileChildActivityVIEW childActivity;
                foreach(var product in query)
                {
                    childActivity = new Cfg_MobileChildActivityVIEW();
                    // Matching is done on the upper-cased CodeDesc, so "Trade Returns" becomes
                    // "TRADE RETURNS" and gets the localized my_returns_title. A code with no case
                    // here, such as "Conventional", is shown as its raw CodeDesc. ChildParameter
                    // always keeps the raw CodeDesc, because that is what the click handler
                    // matches on.
                    switch(product.CodeDesc.ToUpper())
                    {
                        case "ORDERS":
                            childActivity.ChildParameter = product.CodeDesc;
                            childActivity.ChildFormatParameter = this.Resources.GetString(Resource.String.my_orders_title);
                            break;
                        case "TRADERETURNS":
                        case "TRADE RETURNS":
                            childActivity.ChildParameter = product.CodeDesc;
                            childActivity.ChildFormatParameter = this.Resources.GetString(Resource.String.my_returns_title);
                            break;
                        case "EMPTYRETURN":
                        case "EMPTY RETURN":
                            childActivity.ChildParameter = product.CodeDesc;
                            childActivity.ChildFormatParameter = this.Resources.GetString(Resource.String.NaviEmptyReturnOrder);
                            break;
                        case "SAMPLEORDER":
                        case "SAMPLE ORDER":
                            childActivity.ChildParameter = product.CodeDesc;
                            childActivity.ChildFormatParameter = this.Resources.GetString(Resource.String.NaviSampleOrder);
                            break;
                        default:
                            childActivity.ChildParameter = product.CodeDesc;
                            childActivity.ChildFormatParameter = product.CodeDesc;
                            break;

                    }
                    itemSource.Add(childActivity);
                    
                }
            }
           
            listview.Adapter = new OrdersTypeAdapter(this, itemSource);
             
        }
        private void listview_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // The tag is set by OrdersTypeAdapter.GetView; a view without a ViewHolder tag is
            // ignored.
            if(e.View != null && e.View.Tag != null)
            { 
                var holder = e.View.Tag as ViewHolder<Cfg_MobileChildActivityVIEW>;
                if(holder != null)
                {
                    // The upper-cased code picks the order type: orders "0", trade returns "1",
                    // conventional "2", sampling or sample "3", empty returns "4". For example,
                    // "Empty Returns" becomes "EMPTY RETURNS" and gives "4". Codes matching no
                    // case do nothing when tapped.
                    switch(holder.model.ChildParameter.ToUpper())
                    {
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
                        case "SAMPLEORDER":
                        case "SAMPLE ORDER":
                             NavigationOrder("3");
                            break;
                        case "EMPTYRETURNS":
                        case "EMPTY RETURNS":
                        case "EMPTYRETURN":
                        case "EMPTY RETURN":
                            NavigationOrder("4"); 
                            break; 
                    } 
                   
                }
            }

        }
        /// <summary>
        /// Branches on App.CallType. Only "InStore" and "PhoneOrder" start another activity; every
        /// path, including other call types, still reaches the hold check at the end.
        /// </summary>
        private void NavigationOrder(string orderType)
        {
            switch (App.CallType)
            {
                case "InStore":
                    // A confirmation dialog is shown only for a stock-count visit with no product
                    // flagged out of stock, no stock count or order entries, the visit not on
                    // hold, and order type "0". Every other in-store case goes straight on.
                    if (App.IsStockCount && ((App.ListOOSProduct.Where(p => p.IsOOS == true)).Count() <= 0 && App.StockCountViewList.Count <= 0 && App.OrderViewList.Count <= 0 && !App.VisitInfo.IsHold && orderType == "0"))
                    {
                        var alert = new SFADialog(this);
                        alert.SetTitle(Resource.String.prompt_click_title);
                        alert.SetMessage(Resource.String.customer_depot_list_product);
                        alert.SetCancelable(false);
                        alert.SetPositiveButton(Resource.String.sure, (sender, e) =>
                        {
                            // App.OrderType is written only when the user confirms; cancelling
                            // leaves it unchanged.
                            App.OrderType = orderType;
                            #region --Promotion--
                            if (App.PromotionCurrentAllInfo.Count > 0)
                            {
                                // The promotion chooser opens only when no promotion is marked
                                // selected and promotions are enabled. Before it opens, the
                                // current list is reset to the full list and any earlier selection
                                // is cleared. The return skips starting OrdersActivity.
                                if (!App.PromotionCurrentInfo.Any(x => x.IsSelected == true) && App.IsPromotionEnabled)
                                {
                                    App.PromotionCurrentInfo = App.PromotionCurrentAllInfo;
                                    App.PromotionViewSelectionList.Clear();
                                    App.PromotionViewSelectionList = App.PromotionViewSelectionList;
                                    App.PromotionViewSelection = null;
                                    var intentPromotion = new Intent();
                                    // ClearTop means that if the target activity is already in the
                                    // task, the activities above it are finished instead of a new
                                    // copy being stacked.
                                    intentPromotion.SetFlags(ActivityFlags.ClearTop);
                                    intentPromotion.SetClass(this, typeof(OrderPromotionChooseActivity));
                                    intentPromotion.PutExtra("type", "tasklist");
                                    this.StartActivity(intentPromotion);
                                    return;
                                }
                            }
                            #endregion
                            var intent = new Intent();
                            intent.SetFlags(ActivityFlags.ClearTop);
                            intent.SetClass(this, typeof(OrdersActivity));
                            // The "urltype" extra is sent only on the in-store paths; the
                            // phone-order path starts OrdersActivity with no extras.
                            intent.PutExtra("urltype", "OrdersSummary");
                            this.StartActivity(intent);
                        });
                        alert.SetNegativeButton(Resource.String.cacel, (sender, e) =>
                        {
                            // Cancelling only closes the dialog; no App state is changed.
                            return;
                        });
                        // Show returns at once, so the hold check after the switch runs before the
                        // user answers the dialog.
                        alert.Show();
                    }
                    else
                    {
                        App.OrderType = orderType;
                        #region --Promotion--
                        // This applies the same promotion rule as the confirm handler, with all
                        // three conditions folded into one test.
                        if (App.PromotionCurrentAllInfo.Count > 0
                            && !App.PromotionCurrentInfo.Any(x => x.IsSelected == true) && App.IsPromotionEnabled)
                        {
                            App.PromotionCurrentInfo = App.PromotionCurrentAllInfo;
                            App.PromotionViewSelectionList.Clear();
                            App.PromotionViewSelectionList = App.PromotionViewSelectionList;
                            App.PromotionViewSelection = null;
                            var intent = new Intent();
                            intent.SetFlags(ActivityFlags.ClearTop);
                            intent.SetClass(this, typeof(OrderPromotionChooseActivity));
                            intent.PutExtra("type", "tasklist");
                            this.StartActivity(intent);
                        }
                        #endregion
                        else
                        {
                            var intentTask = new Intent();
                            intentTask.SetFlags(ActivityFlags.ClearTop);
                            intentTask.SetClass(this, typeof(OrdersActivity));
                            intentTask.PutExtra("urltype", "OrdersSummary");
                            this.StartActivity(intentTask);
                        }
                    }
                    break;
                case "PhoneOrder":
                    // For phone orders the type is set at once, and the intents below carry no
                    // ClearTop flag.
                    App.OrderType = orderType;
                    if (App.PromotionCurrentAllInfo.Count > 0
                        && !App.PromotionCurrentInfo.Any(x => x.IsSelected == true) && App.IsPromotionEnabled)
                    {
                        App.PromotionCurrentInfo = App.PromotionCurrentAllInfo;
                        App.PromotionViewSelectionList.Clear();
                        App.PromotionViewSelectionList = App.PromotionViewSelectionList;
                        App.PromotionViewSelection = null;
                        var intentPhone = new Intent();
                        intentPhone.SetClass(this, typeof(OrderPromotionChooseActivity));
                        intentPhone.PutExtra("type", "tasklist");
                        this.StartActivity(intentPhone);
                    }
                    else
                    {
                        this.StartActivity(new Intent().SetClass(this, typeof(OrdersActivity)));
                    }
                    break;
                default:
                    break;
            }

            // This runs after every branch, whether an activity was started, a dialog is still
            // open or nothing happened. A visit on hold keeps its existing App.OrderOperateType.
            if (!App.VisitInfo.IsHold)
            {
                App.OrderOperateType = "Search";
            }
        }
       
            



        /// <summary>
        /// Binds each order type row to the MemberActivity_Item layout and shows only its title
        /// text.
        /// </summary>
        public class OrdersTypeAdapter : ArrayAdapter<Cfg_MobileChildActivityVIEW>
        {
            private List<Cfg_MobileChildActivityVIEW> customers;
            private Context context;

            public OrdersTypeAdapter(Context context, List<Cfg_MobileChildActivityVIEW> customers)
                : base(context, Resource.Layout.MemberActivity_Item, customers)
            {
                this.context = context;
                this.customers = customers;
            }
            public override View GetView(int position, View convertView, ViewGroup parent)
            {
                ViewHolder<Cfg_MobileChildActivityVIEW> holder;
                View view = null;
                // A recycled convertView is reused; otherwise a new row is inflated with no
                // parent.
                if (convertView == null)
                {
                    view = LayoutInflater.From(context).Inflate(Resource.Layout.MemberActivity_Item, null);
                }
                else
                {
                    view = convertView;
                }
                var item = customers[position];
                // A new holder is created on every call and replaces the tag. A recycled view
                // therefore always reports the model for its current position when tapped.
                holder = new ViewHolder<Cfg_MobileChildActivityVIEW>()
                {
                    model = item,
                };
                var lbl_childActivityName = view.FindViewById<TextView>(Resource.Id.lbl_MemberActivity_Name);
                var arrows = view.FindViewById<ImageView>(Resource.Id.img_member_arrows);
                var img_MemberActivity_Icon = view.FindViewById<ImageView>(Resource.Id.img_MemberActivity_Icon);
                lbl_childActivityName.SetText(item.ChildFormatParameter, TextView.BufferType.Normal);
                // The arrow image is hidden on every row; the icon view is looked up but left as
                // the layout defines it.
                arrows.Visibility = ViewStates.Gone; 
                view.Tag = holder;
                return view;
            }
        }


    }


}
