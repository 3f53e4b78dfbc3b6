/*
 * Fills a read-only dashboard of daily, month-to-date and on-route sales figures from the first
 * ObjectiveManagementInfo record and the first cooler-customer record. InitPage must run before
 * LoadData, because LoadData writes into the TextView fields that InitPage looks up. Most figures
 * arrive as strings, are parsed with the invariant culture and shown in the current culture, and a
 * null or empty string shows as "0". All parsing sits in one try block, so a value that fails to
 * parse stops the remaining fields and leaves those already written in place.
 */
using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.DAL;
using taldaLor.SFA.Shared.Utility;
using System.Collections.ObjectModel;
using taldaLor.SFA.Android.UserControls;
using System.Globalization;

namespace taldaLor.SFA.Android
{
    [Activity(Label = "DailyActivity")]
    public class DailyVisitSummaryActivity : Activity
    {
        /// <summary>
        /// Supplies both the objective summary and the cooler-customer summary read in LoadData.
        /// </summary>
        private ObjectiveManagement objectiveManager = new ObjectiveManagement();

        private TextView txtvPlannedCalls;
        private TextView txtvDailyHitrate;
        private TextView txtvDailyStrikerate;
        private TextView txtvDailyTarget;
        private TextView txtvDailySales;
        private TextView txtvTotalOrders;
        private TextView txtvTotalAmount;
        private TextView txtvTotalConfirmedOrder;
        private TextView txtvUnscheduledOrders;
        private TextView txtvSKUPerOrder;
        private TextView txtvMtd_Hitrate;
        private TextView txtvMtd_Strikerate;
        private TextView txtvMtd_Sales;
        private TextView txtvMtd_ActiveAccount;
        private TextView txtvCoolerCustomers;
        private TextView txtvREDCustomers;
        private TextView txtvCoolerCustomersOrders;
        private TextView txtvREDCustomersOrders;

        /// <summary>
        /// On-route fields are filled last in LoadData, after the daily and month-to-date ones.
        /// </summary>
        private TextView txtvOnRouteMTDActive;
        private TextView txtvTotalOnRouteCoolerCustomer;
        private TextView txtvOnRouteMTDCoolerPurchased;
        private TextView txtvTotalOnRouteREDCustomer;
        private TextView txtvOnRouteMTDREDCustomerPurchased;

        /// <summary>
        /// Each step has its own catch, so a failure in LoadData is logged there and OnCreate still
        /// completes.
        /// </summary>
        protected override void OnCreate(global::Android.OS.Bundle bundle)
        {
            try
            {
                base.OnCreate(bundle);

                SetContentView(Resource.Layout.DailyVisitSummaryActivity);

                InitPage();

                LoadData();
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        /// <summary>
        /// Each cast expects the id to name a TextView in the DailyVisitSummaryActivity layout;
        /// LoadData relies on every field being set here.
        /// </summary>
        private void InitPage()
        {
            txtvPlannedCalls = ((TextView)FindViewById(Resource.Id.txDS_PlannedCalls));
            txtvDailyHitrate = ((TextView)FindViewById(Resource.Id.txDS_DailyHitrate));
            txtvDailyStrikerate = ((TextView)FindViewById(Resource.Id.txDS_DailyStrikerate));
            txtvDailyTarget = ((TextView)FindViewById(Resource.Id.txDS_DailyTarget));
            txtvDailySales = ((TextView)FindViewById(Resource.Id.txDS_DailySales));
            txtvTotalOrders = ((TextView)FindViewById(Resource.Id.txDS_TotalOrders));
            txtvTotalAmount = ((TextView)FindViewById(Resource.Id.txDS_TotalAmount));
            txtvTotalConfirmedOrder = ((TextView)FindViewById(Resource.Id.txDS_TotalConfirmedOrders));
            txtvUnscheduledOrders = ((TextView)FindViewById(Resource.Id.txDS_UnscheduledOrders));
            txtvSKUPerOrder = ((TextView)FindViewById(Resource.Id.txDS_SKUPerOrder));
            txtvMtd_Hitrate = ((TextView)FindViewById(Resource.Id.txDS_Mtd_Hitrate));
            txtvMtd_Strikerate = ((TextView)FindViewById(Resource.Id.txDS_Mtd_Strikerate));
            txtvMtd_Sales = ((TextView)FindViewById(Resource.Id.txDS_Mtd_Sales));
            txtvMtd_ActiveAccount = ((TextView)FindViewById(Resource.Id.txDS_Mtd_ActiveAccount));
            txtvCoolerCustomers = ((TextView)FindViewById(Resource.Id.txDS_CoolerCustomers));
            txtvREDCustomers = ((TextView)FindViewById(Resource.Id.txDS_REDCustomers));
            txtvCoolerCustomersOrders = ((TextView)FindViewById(Resource.Id.txDS_CoolerCustomersOrders));
            txtvREDCustomersOrders = ((TextView)FindViewById(Resource.Id.txDS_REDCustomersOrders));
            txtvOnRouteMTDActive = ((TextView)FindViewById(Resource.Id.txDS_OnRouteMTDActive));
            txtvTotalOnRouteCoolerCustomer = ((TextView)FindViewById(Resource.Id.txDS_TotalOnRouteCoolerCustomer));
            txtvOnRouteMTDCoolerPurchased = ((TextView)FindViewById(Resource.Id.txDS_OnRouteMTDCoolerPurchased));
            txtvTotalOnRouteREDCustomer = ((TextView)FindViewById(Resource.Id.txDS_TotalOnRouteREDCustomer));
            txtvOnRouteMTDREDCustomerPurchased = ((TextView)FindViewById(Resource.Id.txDS_OnRouteMTDREDCustomerPurchased));
        }

        private void LoadData()
        {
            try
            {
                //load daily sales summary
                ObservableCollection<ObjectiveManagementInfo> objectiveInfos = objectiveManager.Search();
                objectiveManager.QueryDailyOrderSummary();
                // Its text values are copied as they are, without the parsing applied to the
                // objective figures.
                ObservableCollection<COOLERCUSTOMERSVIEW> coolerCustomers = objectiveManager.QueryDailyCoolerCustomersSummary();

                // Without an objective record every TextView keeps its layout text, the cooler
                // fields included, because that block is nested inside this one.
                if (objectiveInfos != null && objectiveInfos.Count > 0)
                {
                    // The hit and strike rates are parsed with InvariantInfo, like most other
                    // figures. An empty or null rate shows as "0%".
                    txtvMtd_Hitrate.Text = (string.IsNullOrEmpty(objectiveInfos[0].MTD_HITRATE) ? "0" : double.Parse(objectiveInfos[0].MTD_HITRATE, NumberFormatInfo.InvariantInfo).ToString(NumberFormatInfo.CurrentInfo)) + "%";
                    // A stored "12.5" parses to 12.5 and, in a culture that uses a decimal comma,
                    // shows as "12,5%".
                    txtvMtd_Strikerate.Text = (string.IsNullOrEmpty(objectiveInfos[0].MTD_STRIKERATE) ? "0" : double.Parse(objectiveInfos[0].MTD_STRIKERATE, NumberFormatInfo.InvariantInfo).ToString(NumberFormatInfo.CurrentInfo)) + "%";
                    txtvMtd_Sales.Text = string.IsNullOrEmpty(objectiveInfos[0].MTD_SALES) ? "0" : double.Parse(objectiveInfos[0].MTD_SALES, NumberFormatInfo.InvariantInfo).ToString(NumberFormatInfo.CurrentInfo);
                    txtvMtd_ActiveAccount.Text = string.IsNullOrEmpty(objectiveInfos[0].MTDACTIVEACCOUNT) ? "0" : double.Parse(objectiveInfos[0].MTDACTIVEACCOUNT, NumberFormatInfo.InvariantInfo).ToString(NumberFormatInfo.CurrentInfo);
                    // Daily sales are rounded to whole units with Math.Round's default to-even
                    // rule, so "1234.5" shows as "1234" and "1235.5" as "1236"; ToString() with no
                    // provider uses the current culture.
                    txtvDailySales.Text = string.IsNullOrEmpty(objectiveInfos[0].DAILYSALES) ? "0" : Math.Round(double.Parse(objectiveInfos[0].DAILYSALES, NumberFormatInfo.InvariantInfo), 0).ToString();
                    txtvDailyTarget.Text = string.IsNullOrEmpty(objectiveInfos[0].DAILYTARGET) ? "0" : double.Parse(objectiveInfos[0].DAILYTARGET, NumberFormatInfo.InvariantInfo).ToString(NumberFormatInfo.CurrentInfo);
                    // The daily hit rate is shown as its stored text plus "%", because
                    // string.ToString(IFormatProvider) returns the string itself, so no parsing or
                    // reformatting happens.
                    txtvDailyHitrate.Text = (string.IsNullOrEmpty(objectiveInfos[0].DAILYHITRATE) ? "0" : objectiveInfos[0].DAILYHITRATE.ToString(NumberFormatInfo.CurrentInfo)) + "%";
                    txtvDailyStrikerate.Text = (string.IsNullOrEmpty(objectiveInfos[0].DAILYSTRIKERATE) ? "0" : double.Parse(objectiveInfos[0].DAILYSTRIKERATE, NumberFormatInfo.InvariantInfo).ToString(NumberFormatInfo.CurrentInfo)) + "%";
                    // Unscheduled orders shows the off-route order count alone.
                    txtvUnscheduledOrders.Text = string.IsNullOrEmpty(objectiveInfos[0].OFFROUTEORDERS) ? "0" : double.Parse(objectiveInfos[0].OFFROUTEORDERS, NumberFormatInfo.InvariantInfo).ToString(NumberFormatInfo.CurrentInfo);
                    // Total orders is the off-route count plus the on-route count, each parsed as
                    // a whole number with the current culture; "3" and "4" give "7". A blank count
                    // adds 0, and a value int.Parse cannot read throws to the catch.
                    txtvTotalOrders.Text = ((string.IsNullOrEmpty(objectiveInfos[0].OFFROUTEORDERS) ? 0 : int.Parse(objectiveInfos[0].OFFROUTEORDERS, NumberFormatInfo.CurrentInfo)) + (string.IsNullOrEmpty(objectiveInfos[0].ONROUTEORDERS) ? 0 : int.Parse(objectiveInfos[0].ONROUTEORDERS, NumberFormatInfo.CurrentInfo))).ToString(NumberFormatInfo.CurrentInfo);
                    txtvSKUPerOrder.Text = string.IsNullOrEmpty(objectiveInfos[0].SKUPERORDER) ? "0" : double.Parse(objectiveInfos[0].SKUPERORDER, NumberFormatInfo.InvariantInfo).ToString(NumberFormatInfo.CurrentInfo);
                    txtvTotalConfirmedOrder.Text = string.IsNullOrEmpty(objectiveInfos[0].TOTALCONFIRMEDORDER) ? "0" : double.Parse(objectiveInfos[0].TOTALCONFIRMEDORDER, NumberFormatInfo.InvariantInfo).ToString(NumberFormatInfo.CurrentInfo);

                    // Cooler and RED figures are filled only when that query returned a row;
                    // otherwise those four fields keep their layout text.
                    if (coolerCustomers != null && coolerCustomers.Count > 0)
                    {
                        txtvCoolerCustomers.Text = coolerCustomers[0].CoolerCustomers;
                        txtvREDCustomers.Text = coolerCustomers[0].REDCustomers;
                        txtvCoolerCustomersOrders.Text = coolerCustomers[0].CoolerCustomersOrders;
                        txtvREDCustomersOrders.Text = coolerCustomers[0].REDCustomersOrders;
                    }
                    // Written after the cooler block, so a failure there is not reached by this
                    // line, but a parse failure here stops the on-route fields.
                    txtvTotalAmount.Text = string.IsNullOrEmpty(objectiveInfos[0].TotalAmount) ? "0" : double.Parse(objectiveInfos[0].TotalAmount, NumberFormatInfo.InvariantInfo).ToString(NumberFormatInfo.CurrentInfo);

                    //load on-route details
                    txtvPlannedCalls.Text = string.IsNullOrEmpty(objectiveInfos[0].PlannedCalls) ? "0" : double.Parse(objectiveInfos[0].PlannedCalls, NumberFormatInfo.InvariantInfo).ToString(NumberFormatInfo.CurrentInfo);
                    // Each on-route figure follows the same empty-to-"0" rule. double.ToString
                    // with a provider and no format string adds no group separators, so "1234"
                    // shows as "1234".
                    txtvOnRouteMTDActive.Text = string.IsNullOrEmpty(objectiveInfos[0].OnRouteMTDActive) ? "0" : double.Parse(objectiveInfos[0].OnRouteMTDActive, NumberFormatInfo.InvariantInfo).ToString(NumberFormatInfo.CurrentInfo);
                    txtvTotalOnRouteCoolerCustomer.Text = string.IsNullOrEmpty(objectiveInfos[0].TotalOnRouteCoolerCustomer) ? "0" : double.Parse(objectiveInfos[0].TotalOnRouteCoolerCustomer, NumberFormatInfo.InvariantInfo).ToString(NumberFormatInfo.CurrentInfo);
                    txtvOnRouteMTDCoolerPurchased.Text = string.IsNullOrEmpty(objectiveInfos[0].OnRouteMTDCoolerPurchased) ? "0" : double.Parse(objectiveInfos[0].OnRouteMTDCoolerPurchased, NumberFormatInfo.InvariantInfo).ToString(NumberFormatInfo.CurrentInfo);
                    txtvTotalOnRouteREDCustomer.Text = string.IsNullOrEmpty(objectiveInfos[0].TotalOnRouteREDCustomer) ? "0" : double.Parse(objectiveInfos[0].TotalOnRouteREDCustomer, NumberFormatInfo.InvariantInfo).ToString(NumberFormatInfo.CurrentInfo);
                    txtvOnRouteMTDREDCustomerPurchased.Text = string.IsNullOrEmpty(objectiveInfos[0].OnRouteMTDREDCustomerPurchased) ? "0" : double.Parse(objectiveInfos[0].OnRouteMTDREDCustomerPurchased, NumberFormatInfo.InvariantInfo).ToString(NumberFormatInfo.CurrentInfo);
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and the method returns, so the screen stays open with
                // whatever fields were filled before the failure.
                Log.Exception(ex);
            }
        }
    }
}
