/*
 * Builds one order from the visit's product list and stores it in the in-memory order list on App.
 * In edit mode it reuses the header at App.OrderOperateIndex; otherwise it creates a new header.
 * SaveOrdersToMemory makes an order line for each filled CS and EA quantity and calls
 * OrderLinePromotionSet on every line to fill its promotion fields. If any promotion check fails,
 * a dialog is shown and the method returns false before the order list is changed. On success the
 * header totals and customer fields are filled, the order is added or replaced, and the visit's
 * ORDERQTY is shifted by the change in cases.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.Content;
using Android.Views;
using Android.Widget;
using taldaLor.SFA.Shared.DAL;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.Utility;
using System.Linq;
using System.Collections.ObjectModel;
using taldaLor.SFA.Android.Utility;
using Android.Support.V4.View;
using taldaLor.SFA.Shared;

namespace taldaLor.SFA.Android.Src.Visit
{

    public partial class OrdersActivity : SFABaseActivity, global::Android.Widget.PopupMenu.IOnMenuItemClickListener
    {
        /// <summary>
        /// Returns true once the order is stored, or false after showing the promotion-rule dialog.
        /// The hasOrders argument decides only whether ORDERQTY is adjusted or reset to 0.
        /// </summary>
        private bool SaveOrdersToMemory(bool hasOrders)
        {
            var orderViewList = App.OrderViewList;
            ORDERVIEW orderView = new ORDERVIEW();
            ORDERHEADERVIEW orderheaderview;
            // Holds the case total of the order being replaced, so ORDERQTY can move by the
            // difference and not count the same cases twice.
            int previousOrderCS = 0;
            if (App.OrderOperateType == "Edit")
            {
                orderheaderview = orderViewList[App.OrderOperateIndex].Orderheaderview;
                // TryParse leaves previousOrderCS at 0 if the stored total is not a number.
                int.TryParse(orderheaderview.OrderVolCase, out previousOrderCS);
            }
            else
            {
                orderheaderview = new ORDERHEADERVIEW();
                // The new header's number is one more than the count of orders already in memory,
                // e.g. 2 existing orders give order 3.
                orderheaderview.Header = String.Format(GetString(Resource.String.visit_order_header), orderViewList.Count + 1);
                orderheaderview.ID = Guid.NewGuid().ToString();
                // The sequence part is padded to two digits: with 3 existing orders the suffix is
                // "04". PadLeft only pads, so 100 or more orders give a longer suffix.
                orderheaderview.Order_NO = IDHelper.GenerateOrderNoPrefix() + (orderViewList.Count + 1).ToString().PadLeft(2, '0');
                orderheaderview.Order_Date = App.VisitInfo.START_TIME;
                orderheaderview.ReQ_delivery_Date = DateHelper.SetDeliveryDate();
                orderheaderview.Status = "1";
                orderheaderview.Visit_id = App.VisitInfo.VISIT_ID;
                orderheaderview.Purchase_order = string.Empty;
                orderheaderview.User_id = App.User.UserID.ToString();
                orderheaderview.OrderType = App.OrderType;
                orderheaderview.Chain_ID = new DAL_ORDER().GetChainsIDByCustomerID(App.VisitCustomerInfo.CUSTOMER_ID);
                orderheaderview.Org_id = App.User.Organization.ToString();
                orderheaderview.Person_id = App.User.PersonID.ToString();
                orderheaderview.SapCustomerID = string.Empty;
                // Only a trimmed DELIVERYTYPE of exactly "DD" gives target "0"; every other value
                // gives "3".
                if (App.VisitCustomerInfo.DELIVERYTYPE.Trim().Equals("DD"))
                {
                    orderheaderview.OrderTarget = "0";
                }
                else //AD
                {
                    orderheaderview.OrderTarget = "3";
                }
                orderheaderview.SUPPLY_ID = App.User.ChainCode;
            }
            ObservableCollection<ORDERLINEVIEW> orderLineviews = new ObservableCollection<ORDERLINEVIEW>();
            // Keeps only products with text in CS or EA. This same filtered list is later stored
            // as FormatOrderlineviews.
            var productListView = ProductList.Where(t => !string.IsNullOrEmpty(t.CS) || !string.IsNullOrEmpty(t.EA)).ToList();

            //在循环外定义，保存订单中所有订单行的总的CS,EA,CASE
            int orderLinesCS = 0, orderLinesEA = 0, orderLinesItemNo = 0;
            foreach (var product in productListView)
            {
                // A product with both CS and EA filled produces two lines, one for each unit of
                // measure.
                if (!string.IsNullOrEmpty(product.CS))
                {
                    ORDERLINEVIEW orderlinesview = new ORDERLINEVIEW();
                    orderlinesview.ID = Guid.NewGuid().ToString();
                    orderlinesview.Order_no = orderheaderview.Order_NO;
                    orderlinesview.Product_ID = product.PRODUCT_ID;
                    orderlinesview.UOM_code = "CS";
                    orderlinesview.Product_code = product.CODE;
                    orderlinesview.Quantity_Ordered = product.CS;
                    orderlinesview.Free_products = "0";
                    orderlinesview.Own_pro_id = String.Empty;
                    orderlinesview.Order_line_Status = "1";

                    // A failed promotion check stops the whole save. Lines built so far are
                    // dropped and App.OrderViewList stays as it was.
                    if (!OrderLinePromotionSet(orderlinesview, product))
                    {
                        string tipInfo = String.Format(GetString(Resource.String.visit_order_not_exceeded), product.DESCRIPTION);
                        SFADialog sD = new SFADialog(this);
                        sD.SetTitle(tipInfo);
                        sD.SetMessage(Resource.String.visit_order_rule_error);
                        sD.SetCancelable(false);
                        sD.SetNegativeButton(Resource.String.cancel, (sender2, e2) => { });
                        sD.Create().Show();
                        return false;
                    }

                    orderlinesview.ReasonCode = product.ReasonCode;
                    orderlinesview.ReasonName = product.ReasonName;
                    orderlinesview.Visit_id = orderheaderview.Visit_id;
                    orderlinesview.ProductName = product.DESCRIPTION;
                    orderlinesview.FormatProductName = product.FORMATDESCRIPTION;

                    // Counts lines already built with the same order number, product, quantity and
                    // unit. A match is only possible if ProductList holds the same product more
                    // than once.
                    var isHasSameLine = orderLineviews.Where(t => t.Order_no == orderlinesview.Order_no
                        && t.Product_ID == orderlinesview.Product_ID
                        && t.Quantity_Ordered == orderlinesview.Quantity_Ordered
                        && t.UOM_code == orderlinesview.UOM_code).Count();
                    if (isHasSameLine == 0)
                    {
                        // Item numbers go up in steps of 10 (10, 20, 30 …), and only for lines
                        // actually added. A skipped duplicate uses no number.
                        orderLinesItemNo += 10;
                        orderlinesview.ItemNo = orderLinesItemNo;
                        orderLineviews.Add(orderlinesview);
                        // The CS total includes only added lines. int.Parse throws if the entered
                        // text is not a whole number.
                        orderLinesCS += string.IsNullOrEmpty(product.CS) ? 0 : int.Parse(product.CS);
                    }
                }
                if (!string.IsNullOrEmpty(product.EA))
                {
                    ORDERLINEVIEW orderlinesview = new ORDERLINEVIEW();
                    orderlinesview.ID = Guid.NewGuid().ToString();
                    orderlinesview.Order_no = orderheaderview.Order_NO;
                    orderlinesview.Product_ID = product.PRODUCT_ID;
                    orderlinesview.UOM_code = "EA";
                    orderlinesview.Product_code = product.CODE;
                    orderlinesview.Quantity_Ordered = product.EA;
                    orderlinesview.Free_products = "0";
                    orderlinesview.Own_pro_id = String.Empty;
                    orderlinesview.Order_line_Status = "1";
                    // Same promotion check and early return as for the CS line.
                    if (!OrderLinePromotionSet(orderlinesview, product))
                    {
                        string tipInfo = String.Format(GetString(Resource.String.visit_order_not_exceeded), product.DESCRIPTION);
                        SFADialog sD = new SFADialog(this);
                        sD.SetTitle(tipInfo);
                        sD.SetMessage(Resource.String.visit_order_rule_error);
                        sD.SetCancelable(false);
                        sD.SetNegativeButton(Resource.String.cancel, (sender2, e2) => { });
                        sD.Create().Show();
                        return false;
                    }
                    orderlinesview.ReasonCode = product.ReasonCode;
                    orderlinesview.ReasonName = product.ReasonName;
                    orderlinesview.Visit_id = orderheaderview.Visit_id;
                    orderlinesview.ProductName = product.DESCRIPTION;
                    orderlinesview.FormatProductName = product.FORMATDESCRIPTION;

                    var isHasSameLine = orderLineviews.Where(t => t.Order_no == orderlinesview.Order_no
                        && t.Product_ID == orderlinesview.Product_ID
                        && t.Quantity_Ordered == orderlinesview.Quantity_Ordered
                        && t.UOM_code == orderlinesview.UOM_code).Count();
                    if (isHasSameLine == 0)
                    {
                        orderLinesItemNo += 10;
                        orderlinesview.ItemNo = orderLinesItemNo;
                        orderLineviews.Add(orderlinesview);
                        // Adds to the EA total, which is kept apart from the case total used for
                        // ORDERQTY.
                        orderLinesEA += string.IsNullOrEmpty(product.EA) ? 0 : int.Parse(product.EA);
                    }
                }
            }

            orderheaderview.CustomerName = App.VisitCustomerInfo.NAME;
            orderheaderview.CustomerCode = App.VisitCustomerInfo.CODE;
            orderheaderview.CustomerID = App.VisitCustomerInfo.CUSTOMER_ID;

            //DD: customer, AD : CUSTOMERWHOLEROLCHAINS
            if (App.VisitCustomerInfo.DELIVERYTYPE.Trim().Equals("DD") && string.IsNullOrEmpty(App.VisitCustomerInfo.CHAINS_DESCRIPTION))
            {
                orderheaderview.Distributor = App.VisitCustomerInfo.NAME;
            }
            else
            {
                orderheaderview.Distributor = App.VisitCustomerInfo.CHAINS_DESCRIPTION;
            }
            // The totals are stored as strings. OrderVolCase is parsed back into previousOrderCS
            // when this order is edited again.
            orderheaderview.OrderVolCase = orderLinesCS.ToString();
            orderheaderview.OrderVolEach = orderLinesEA.ToString();
            orderheaderview.DeliveryType = App.VisitCustomerInfo.DELIVERYTYPE;

            orderView.Orderheaderview = orderheaderview;
            orderView.Orderlineviews = orderLineviews;
            // Keeps the filtered product rows, with their CS and EA text, alongside the built
            // lines.
            orderView.FormatOrderlineviews = productListView;
            if (App.OrderOperateType != "Edit")
            {
                // A new order is added only if no stored order has the same Order_NO, so a
                // matching number leaves the list unchanged while true is still returned.
                var count = orderViewList.Where(t => t.Orderheaderview.Order_NO == orderView.Orderheaderview.Order_NO).Count();
                if (count == 0)
                {
                    orderViewList.Add(orderView);
                }
            }
            else
            {
                // In edit mode the whole order at the saved index is replaced by the new ORDERVIEW
                // object.
                orderViewList[App.OrderOperateIndex] = orderView;
            }
            App.OrderViewList = orderViewList;
            if (hasOrders)
            {
                // Example: ORDERQTY 30 while editing an order that had 10 cases, now saved with 15
                // cases, gives 30 + 15 − 10 = 35. For a new order previousOrderCS is 0.
                App.VisitInfo.ORDERQTY = App.VisitInfo.ORDERQTY + orderLinesCS - previousOrderCS;
            }
            else
            {
                // With hasOrders false the visit quantity is set to 0, whatever was just saved.
                App.VisitInfo.ORDERQTY = 0;
            }
            return true;
        }

        /// <summary>
        /// Fills the promotion fields of one line from the product's promotion view. It returns
        /// false only when the product has promotions, none is chosen by ID, and at least one is
        /// marked IsCustomSelected.
        /// </summary>
        private bool OrderLinePromotionSet(ORDERLINEVIEW orderlineview, PRODUCTVIEW productview)
        {
            bool result = false;

            // With no promotions on the product, the line's promotion fields are set to empty
            // strings.
            if (productview.PRODUCT_PROMOTION_VIEW.ContainPromotions.Count == 0)
            {
                orderlineview.Promotion_id = string.Empty;
                orderlineview.Promotion_typeID = string.Empty;
                orderlineview.Promotion_detail = string.Empty;

                result = true;
            }
            else
            {
                if (string.IsNullOrEmpty(productview.PRODUCT_PROMOTION_VIEW.PromotionSelectionID))
                {
                    // When nothing is chosen and nothing is custom-selected, the line is accepted
                    // and its promotion fields are left as they are.
                    if (productview.PRODUCT_PROMOTION_VIEW.ContainPromotions.Count(x => x.IsCustomSelected == true) == 0)
                    {
                        result = true;
                    }
                    else
                    {
                        result = false;
                    }
                }
                else
                {
                    // The chosen promotion ID and reason are copied onto the line.
                    orderlineview.Promotion_id = productview.PRODUCT_PROMOTION_VIEW.PromotionSelectionID;
                    orderlineview.PROMOTION_REASON = productview.PRODUCT_PROMOTION_VIEW.Reason;
                    // The type is looked up in App.PromotionCurrentInfo by the selected ID. First
                    // throws if no entry has that ID.
                    orderlineview.Promotion_typeID = App.PromotionCurrentInfo.First(x => x.ID == productview.PRODUCT_PROMOTION_VIEW.PromotionSelectionID).TYPEID;
                    orderlineview.Promotion_detail = string.Empty;
                    result = true;
                }
            }

            return result;
        }
    }
}
