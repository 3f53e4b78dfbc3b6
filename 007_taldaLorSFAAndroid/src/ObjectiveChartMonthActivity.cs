/*
 * Looks up the current user's KPI rows through ObjectiveManagement and shows the first row's
 * values, formatted as case counts, percentages and differences, in eight text views of the
 * ObjectiveChartMonth layout. OnCreate inflates the layout, then InitPage binds the view fields,
 * and only then does LoadData fill them, because LoadData writes straight into those fields.
 */
using System;
using Android.App;
using Android.OS;
using Android.Widget;
using taldaLor.SFA.Shared.DAL;
using taldaLor.SFA.Shared.Utility;

namespace taldaLor.SFA.Android
{
    [Activity(Label = "ObjectiveChartMonthActivity")]
    public class ObjectiveChartMonthActivity : Activity
    {
        /// <summary>
        /// Each view field stays null until InitPage runs, so LoadData must not be called before
        /// InitPage.
        /// </summary>
        private TextView tbTargetSales_m;
        private TextView tbTotalSold_m;
        private TextView tbDailyRate_m;
        private TextView tbResetRate_m;
        private TextView tbOrderRate_m;
        private TextView tbOutOrder_m;
        private TextView tbOutNumber_m;
        private TextView tbPerTime_m;
        ObjectiveManagement objectiveManager = new ObjectiveManagement();
        

        /// <summary>
        /// Any exception from layout inflation, view lookup or number parsing is caught and logged
        /// here, so a bad value can leave the screen partly filled.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            try
            {
                base.OnCreate(bundle);
                SetContentView(Resource.Layout.ObjectiveChartMonth);
                InitPage();
                LoadData();
            }
            catch (Exception e)
            {
                Log.Exception(e, "N/A");
            }
        }

        private void LoadData()
        {
            // Only element 0 of the returned list is read; any further rows are ignored.
            var lstObjectiveManagement = objectiveManager.SearchMonthKPI(App.User.UserID.ToString());

            // A null or empty result falls through to the else branch, which writes zero defaults
            // in the same formats as the data branch.
            if (lstObjectiveManagement != null && lstObjectiveManagement.Count > 0)
            {
               
                // Parses with invariant culture and rounds to whole cases, e.g. "1234.6" becomes
                // "1235 CS"; Math.Round defaults to round-half-to-even, so "2.5" shows "2 CS".
                tbTargetSales_m.Text = string.IsNullOrEmpty(lstObjectiveManagement[0].SalesTarget) ? "0 CS" : Math.Round(Double.Parse(lstObjectiveManagement[0].SalesTarget,System.Globalization.NumberFormatInfo.InvariantInfo), 0) + " CS";
                tbTotalSold_m.Text = string.IsNullOrEmpty(lstObjectiveManagement[0].DAILYSALES) ? "0 " + GetString(Resource.String.Bundle) : Math.Round(Double.Parse(lstObjectiveManagement[0].DAILYSALES,System.Globalization.NumberFormatInfo.InvariantInfo),2) + " " + GetString(Resource.String.Bundle);
                // The stored value is a fraction and is scaled to percent without rounding, e.g.
                // "0.85" shows "85%".
                tbDailyRate_m.Text = (string.IsNullOrEmpty(lstObjectiveManagement[0].DAILYHITRATE) ? "0" : (Double.Parse(lstObjectiveManagement[0].DAILYHITRATE,System.Globalization.NumberFormatInfo.InvariantInfo) * 100).ToString()) + "%";
                tbOrderRate_m.Text = (string.IsNullOrEmpty(lstObjectiveManagement[0].DAILYSTRIKERATE) ? "0" : (Double.Parse(lstObjectiveManagement[0].DAILYSTRIKERATE,System.Globalization.NumberFormatInfo.InvariantInfo) * 100).ToString()) + "%";

                if (!string.IsNullOrEmpty(lstObjectiveManagement[0].OFFROUTEORDERS) && !string.IsNullOrEmpty(lstObjectiveManagement[0].TOTALCONFIRMEDORDER))
                {
                    // Both counts must be positive, which also keeps the division below from
                    // dividing by zero.
                    if ((Double.Parse(lstObjectiveManagement[0].TOTALCONFIRMEDORDER,System.Globalization.NumberFormatInfo.InvariantInfo)) > 0 && (Double.Parse(lstObjectiveManagement[0].OFFROUTEORDERS,System.Globalization.NumberFormatInfo.InvariantInfo)>0))
                    {
                        // The ratio is formatted with two decimals, e.g. 3 off-route orders out of
                        // 12 confirmed gives "25.00%".
                        tbOutOrder_m.Text = ((Double.Parse(lstObjectiveManagement[0].OFFROUTEORDERS,System.Globalization.NumberFormatInfo.InvariantInfo) / Double.Parse(lstObjectiveManagement[0].TOTALCONFIRMEDORDER,System.Globalization.NumberFormatInfo.InvariantInfo)) * 100).ToString("F2") + "%";
                    }
                    else
                    {
                        tbOutOrder_m.Text = "0%";
                    }
                }
                else
                {
                    tbOutOrder_m.Text = "0%";
                }
                
                // The raw string is shown unparsed, unlike the other fields.
                tbOutNumber_m.Text = lstObjectiveManagement[0].OFFROUTEORDERS;

                // Scaled by 100 and suffixed "%" in the same way as the hit and strike rates.
                tbPerTime_m.Text = (string.IsNullOrEmpty(lstObjectiveManagement[0].SKUPERORDER) ? "0" : (Double.Parse(lstObjectiveManagement[0].SKUPERORDER,System.Globalization.NumberFormatInfo.InvariantInfo) * 100).ToString()) + "%";

                if (!string.IsNullOrEmpty(lstObjectiveManagement[0].OnRouteMTDActive) && !string.IsNullOrEmpty(lstObjectiveManagement[0].PlannedCalls))               
                {
                    // Shows planned calls minus calls already active on route, e.g. 20 planned and
                    // 14 active gives "6".
                    tbResetRate_m.Text = (int.Parse(lstObjectiveManagement[0].PlannedCalls) - int.Parse(lstObjectiveManagement[0].OnRouteMTDActive)).ToString();
                }
                else
                {
                    tbResetRate_m.Text = "0";
                }
                               
            }
            else
            {
                tbTargetSales_m.Text = "0 CS";
                tbTotalSold_m.Text = "0 " + GetString(Resource.String.Bundle);
                tbDailyRate_m.Text = "0%";
                tbOrderRate_m.Text = "0%";
                tbOutOrder_m.Text = "0%";
                tbOutNumber_m.Text = "0";
                tbPerTime_m.Text = "0%";
                tbResetRate_m.Text = "0";
            }
        }


        /// <summary>
        /// Binds each TextView field to its id in the inflated layout, so it must run after
        /// SetContentView.
        /// </summary>
        private void InitPage()
        {
         
            tbTargetSales_m = FindViewById<TextView>(Resource.Id.tbTargetSales_m);
            tbTotalSold_m = FindViewById<TextView>(Resource.Id.tbTotalSold_m);
            tbDailyRate_m = FindViewById<TextView>(Resource.Id.tbDailyRate_m);
            tbResetRate_m = FindViewById<TextView>(Resource.Id.tbResetRate_m);
            tbOrderRate_m = FindViewById<TextView>(Resource.Id.tbOrderRate_m);
            tbOutOrder_m = FindViewById<TextView>(Resource.Id.tbOutOrder_m);
            tbOutNumber_m = FindViewById<TextView>(Resource.Id.tbOutNumber_m);
            tbPerTime_m = FindViewById<TextView>(Resource.Id.tbPerTime_m);
        }
    }
}
