/*
 * Builds a chooser dialog listing the order types returned by DAL_CFGMOBILE, each shown with a
 * localized label where its code is recognized. When Next is pressed, the chosen code is turned
 * into an order-type string: "1" to "4" for the return, conventional and sample kinds, and "0" for
 * plain orders. Plain orders first pass a credit-block check, a cash-customer check and an
 * available-credit check. NavigationOrder then stores the type in App.OrderType and opens either
 * the promotion chooser or OrdersActivity, depending on App.CallType and the shared App promotion
 * state. Callers construct the object and then call show().
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using taldaLor.SFA.Shared.DAL;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.Utility;
using System.Collections.ObjectModel;

namespace taldaLor.SFA.Android.Src.Visit
{
    /// <summary>
    /// Owns one chooser dialog built in the constructor; each Next press reuses the same itemSource
    /// snapshot taken at construction.
    /// </summary>
    public class OrderTypeDialog
    {
        /// <summary>
        /// NavigationOrder closes this outer chooser through this.dialog once navigation starts, so
        /// the chooser stays open while a credit or stock-count prompt is pending.
        /// </summary>
        SFADialog dialog;
        Context context;
        ListView listview;
        /// <summary>
        /// Kept index-aligned with items, so the checked position in the list picks the matching
        /// entry here.
        /// </summary>
        List<Cfg_MobileChildActivityVIEW> itemSource;
        string[] items;
        public OrderTypeDialog(Context context)
        {
            this.context = context;
            // The dialog cannot be dismissed by back or an outside tap, so the user must use
            // Cancel or Next.
            dialog = new SFADialog(context);

            dialog.SetTitle(Resource.String.ChooseOrderType);
            dialog.SetNegativeButton("Cancel", null);

            dialog.SetCancelable(false);
            //load Order Type option
            itemSource = new List<Cfg_MobileChildActivityVIEW>();

            // The list is built only when this returns a non-empty collection; on null or empty
            // the dialog shows no choices.
            Collection<PRODUCTCONFIGVIEW> ordertypes = new DAL_CFGMOBILE().SelectOrderType();
            if (ordertypes != null && ordertypes.Count > 0)
            {
                foreach (PRODUCTCONFIGVIEW ordertype in ordertypes)
                {
                    Cfg_MobileChildActivityVIEW orderType = new Cfg_MobileChildActivityVIEW();
                    // Matching is case-insensitive, but ChildParameter keeps the raw CodeDesc. For
                    // example, "Trade Returns" becomes "TRADE RETURNS", gets the tradereturn
                    // label, and is stored unchanged.
                    switch (ordertype.CodeDesc.ToUpper())
                    {
                        case "ORDERS":
                            orderType.ChildParameter = ordertype.CodeDesc;
                            orderType.ChildFormatParameter = context.Resources.GetString(Resource.String.Order);

                            break;
                        case "TRADERETURNS":
                        case "TRADE RETURNS":
                            orderType.ChildParameter = ordertype.CodeDesc;
                            orderType.ChildFormatParameter = context.Resources.GetString(Resource.String.tradereturn);
                            break;
                        case "EMPTYRETURN":
                        case "EMPTY RETURN":
                            orderType.ChildParameter = ordertype.CodeDesc;
                            orderType.ChildFormatParameter = context.Resources.GetString(Resource.String.SaleEmptyReturnOrder);
                            break;
                        case "SAMPLEORDER":
                        case "SAMPLE ORDER":
                            orderType.ChildParameter = ordertype.CodeDesc;
                            orderType.ChildFormatParameter = context.Resources.GetString(Resource.String.SampleOrder);
                            break;
                        // An unrecognized code is shown as its own raw text and is still added to
                        // the list.
                        default:
                            orderType.ChildParameter = ordertype.CodeDesc;
                            orderType.ChildFormatParameter = ordertype.CodeDesc;
                            break;
                    }
                    itemSource.Add(orderType);
                }
            }
            
            // Copies the labels in the same order as itemSource, so items[i] describes
            // itemSource[i].
            items = new string[itemSource.Count];
            int i = 0;
            foreach (Cfg_MobileChildActivityVIEW item in itemSource)
            {
                items[i++] = item.ChildFormatParameter;
            }
            // Preselects the first entry; no item-click handler is attached, so the choice is only
            // read when Next is pressed.
            dialog.SetSingleChoiceItems(items,0,null);

            dialog.SetPositiveButton("Next", (sender,e)=>{
                // Positions outside 0 to Count-1 are ignored and the chooser stays open; this also
                // covers the empty list.
                if (dialog.SingleCheckedPosition < 0 || dialog.SingleCheckedPosition >= itemSource.Count)
                {
                    return;
                }
                Cfg_MobileChildActivityVIEW orderType = itemSource[dialog.SingleCheckedPosition];
                // The labels are matched again here, with the constructor's strings and some
                // more. Any code that reaches the default case closes nothing and navigates
                // nowhere.
                switch (orderType.ChildParameter.ToUpper()) {
                    // Plain orders leave the switch and continue to the credit checks below; every
                    // other recognized code navigates at once without those checks.
                    case "ORDERS":
                        break;
                    case "TRADERETURNS":
                    case "TRADE RETURNS":
                        // For example, "Trade Returns" uppercases to "TRADE RETURNS" and navigates
                        // with order type "1".
                        NavigationOrder("1");
                        return;
                    case "CONVENTIONAL":
                    case "CONVENTIONAL ORDER":
                        NavigationOrder("2");
                        return;
                    case "SAMPLING":
                    case "SAMPLING ORDER":
                    case "SAMPLEORDER":
                    case "SAMPLE ORDER":
                        NavigationOrder("3");
                        return;
                    case "EMPTYRETURNS":
                    case "EMPTY RETURNS":
                    case "EMPTYRETURN":
                    case "EMPTY RETURN":
                        NavigationOrder("4");
                        return;
                    default:
                        return;
                }

                DAL_AROpen arOpenDao = new DAL_AROpen();
               
            
                //Check Order_block_Grade = "01" or Fscm_Block For UnlimitedCreditLimit
                string orderBlock = "00";
                // Both values stay "00" when there is no visit customer, so the block check below
                // passes in that case.
                string fscmBlock = "00";
                if (App.VisitCustomerInfo != null)
                {
                    orderBlock = App.VisitCustomerInfo.ORDR_BLK_G;
                    fscmBlock = App.VisitCustomerInfo.FSCM_BLOCK ;
                }
                // The order block counts only as "01", while the FSCM block accepts "01" or "1".
                // If either is set, a credit-hold message is shown and no order is started.
                if (orderBlock == "01" || fscmBlock == "01"||fscmBlock=="1")
                {
                    SFADialog creditDialog = new SFADialog(context);
                    creditDialog.SetTitle(Resource.String.credit_assessment);
                    creditDialog.SetMessage(Resource.String.credit_hold);

                    creditDialog.SetPositiveButton(Resource.String.ok, (sender1, e1) =>
                    {
                        creditDialog.Dismiss();
                        return;
                    });

                    creditDialog.Show();
                    return;
                }
                
                //Check whether customer is cash customer
                if (App.VisitCustomerInfo == null)
                {
                    // Without visit customer data, the cash and credit checks cannot run, so the
                    // order proceeds directly as type "0".
                    NavigationOrder("0");
                    return;
                }
                if (App.VisitCustomerInfo.IsCashCustomer == "1")
                {
                    NavigationOrder("0");
                    return;
                }
                //Check whether available credit is negative
                IList<AROpen> arOpenList = arOpenDao.GetAROpen(App.VisitCustomerInfo.BILL_TO);
                // Only the first AROpen row for the customer's BILL_TO is used; a null or empty
                // result leaves availableCredit empty.
                AROpen arOpen = arOpenList != null && arOpenList.Count > 0 ? arOpenList[0] : null;
                string availableCredit = arOpen != null ? arOpen.Available_Credit : string.Empty;
                if (string.IsNullOrEmpty(availableCredit) || Convert.ToDouble(availableCredit) >= 0)
                {
                    NavigationOrder("0");
                    return;
                }

                // The warning lets the user go ahead despite negative credit; Yes navigates as a
                // plain order and No closes only this warning.
                SFADialog builder = new SFADialog(context);
                builder.SetTitle(Resource.String.warning);
                builder.SetMessage(Resource.String.creditholdwarning);
                builder.SetCancelable(false);
                builder.SetPositiveButton(Resource.String.yes, (ss, ee) =>
                    {
                        NavigationOrder("0");
                    });
                builder.SetNegativeButton(Resource.String.no, (ss, ee) =>
                    {
                        builder.Dismiss();
                    });
                builder.Show();
            }, false);
        }
       
        /// <summary>
        /// Must be called after construction to display the chooser.
        /// </summary>
        public void show()
        {
            dialog.Show();
        }

        /// <summary>
        /// Saves the order type in App.OrderType and starts the next activity. Promotions come
        /// first when any exist, none is selected and promotions are enabled; otherwise it opens
        /// OrdersActivity.
        /// </summary>
        private void NavigationOrder(string orderType)
        {
            switch (App.CallType)
            {
                case "InStore":
                    // The stock-count confirmation appears only for an in-store plain order (type
                    // "0") when stock count is on, no product is flagged OOS, no stock count has
                    // been entered and the visit is not on hold.
                    if (App.IsStockCount && (App.ListOOSProduct.Where(p => p.IsOOS == true).Count() == 0 && App.StockCountViewList.Count==0 && !App.VisitInfo.IsHold && orderType == "0"))
                    {
                        SFADialog dialog = new SFADialog(context);
                        dialog.SetTitle(Resource.String.Notification);
                        dialog.SetMessage(Resource.String.StockCountConfirm);
                        dialog.SetCancelable(false);
                        dialog.SetPositiveButton(Resource.String.yes, (sender, e) =>
                        {
                            // The confirmed path repeats the direct path below, but only runs once
                            // the user answers Yes.
                            this.dialog.Dismiss();
                            App.OrderType = orderType;
                            // Before opening the chooser, the promotion state is reset to the full
                            // list with no current selection.
                            if (App.PromotionCurrentAllInfo.Count > 0)
                            {
                                if (!App.PromotionCurrentInfo.Any(x => x.IsSelected == true) && App.IsPromotionEnabled)
                                {
                                    App.PromotionCurrentInfo = App.PromotionCurrentAllInfo;
                                    App.PromotionViewSelectionList.Clear();
                                    App.PromotionViewSelectionList = App.PromotionViewSelectionList;
                                    App.PromotionViewSelection = null;
                                    var promotionIntent = new Intent();
                                    promotionIntent.SetFlags(ActivityFlags.ClearTop);
                                    promotionIntent.SetClass(this.context, typeof(OrderPromotionChooseActivity));
                                    promotionIntent.PutExtra("type", "tasklist");
                                    this.context.StartActivity(promotionIntent);
                                    return;
                                }
                            }

                            Intent confirmedIntentToOrder = new Intent();
                            confirmedIntentToOrder.SetFlags(ActivityFlags.ClearTop);
                            confirmedIntentToOrder.SetClass(this.context, typeof(OrdersActivity));
                            confirmedIntentToOrder.PutExtra("urltype", "OrdersSummary");
                            this.context.StartActivity(confirmedIntentToOrder);
                        });
                        dialog.SetNegativeButton(Resource.String.no, (sender, e) =>
                        {
                            return;
                        });
                        dialog.Show();
                        break;
                    }
                    // Reached when no stock-count confirmation is needed; this closes the chooser
                    // before starting the next activity.
                    this.dialog.Dismiss();
                    App.OrderType = orderType;
                    if (App.PromotionCurrentAllInfo.Count > 0)
                    {
                        if (!App.PromotionCurrentInfo.Any(x => x.IsSelected == true) && App.IsPromotionEnabled)
                        {
                            App.PromotionCurrentInfo = App.PromotionCurrentAllInfo;
                            App.PromotionViewSelectionList.Clear();
                            App.PromotionViewSelectionList = App.PromotionViewSelectionList;
                            App.PromotionViewSelection = null;
                            var intent = new Intent();
                            intent.SetFlags(ActivityFlags.ClearTop);
                            intent.SetClass(this.context, typeof(OrderPromotionChooseActivity));
                            intent.PutExtra("type", "tasklist");
                            this.context.StartActivity(intent);
                            break;
                        }
                    }

                    Intent intentToOrder = new Intent();
                    intentToOrder.SetFlags(ActivityFlags.ClearTop);
                    intentToOrder.SetClass(this.context, typeof(OrdersActivity));
                    intentToOrder.PutExtra("urltype", "OrdersSummary");
                    this.context.StartActivity(intentToOrder);
                    break;
                // Phone orders skip the stock-count check and start activities without the
                // ClearTop flag or the OrdersSummary extra.
                case "PhoneOrder":
                    this.dialog.Dismiss();
                    App.OrderType = orderType;
                    if (App.PromotionCurrentAllInfo.Count > 0)
                    {
                        if (!App.PromotionCurrentInfo.Any(x => x.IsSelected == true) && App.IsPromotionEnabled)
                        {
                            App.PromotionCurrentInfo = App.PromotionCurrentAllInfo;
                            App.PromotionViewSelectionList.Clear();
                            App.PromotionViewSelectionList = App.PromotionViewSelectionList;
                            App.PromotionViewSelection = null;
                            var intent = new Intent();
                            intent.SetClass(this.context, typeof(OrderPromotionChooseActivity));
                            intent.PutExtra("type", "tasklist");
                            this.context.StartActivity(intent);
                            break;
                        }
                    }

                    // Opens OrdersActivity with no extras for phone orders.
                    this.context.StartActivity(new Intent().SetClass(this.context, typeof(OrdersActivity)));
                    break;
            }
            // Runs after every branch, including right after the stock-count prompt is shown and
            // before the user answers it; held visits keep their current OrderOperateType.
            if (!App.VisitInfo.IsHold)
            {
                App.OrderOperateType = "Search";
            }
        }
    }
}
