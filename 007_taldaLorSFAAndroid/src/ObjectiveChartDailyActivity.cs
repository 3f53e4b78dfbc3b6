/*
 * Shows one user's daily objective figures as formatted text. OnCreate reads the dashboard show
 * mode and binds the views in InitPage. It then calls loadData, which must run second because it
 * writes to those views. loadData chooses the online or offline manager from the mode and the
 * shared App.IsDashboardOffline flag, hides the target-sales row for offline data, and formats the
 * first returned record. When no record comes back, every field shows a zero in the same unit the
 * filled case uses.
 */
using System;
using System.Collections.ObjectModel;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using taldaLor.SFA.Android.Utility;
using taldaLor.SFA.Shared.DAL;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.Utility;


namespace taldaLor.SFA.Android
{
    [Activity(Label = "ObjectiveChartDailyActivity")]
	public class ObjectiveChartDailyActivity : SFABaseActivity
	{
		LinearLayout llTargetSales;
		TextView tbTargetSales_d;
		TextView tbTotalSold_d;
		TextView tbDailyRate_d;
		TextView tbResetRate_d;
		TextView tbOrderRate_d;
		TextView tbOutOrder_d;
		TextView tbOutNumber_d;
		TextView tbPerTime_d;
		ObjectiveManagement objectiveManager = new ObjectiveManagement();
        ObjectiveManagementOffline objectiveManagerOffline = new ObjectiveManagementOffline();
		DAL_CUSTOMER routeDAL=new DAL_CUSTOMER();
        DashboardShowModeEnum showmode;
		protected override void OnCreate (Bundle bundle)
		{
			try
			{
				base.OnCreate (bundle);
				SetContentView (Resource.Layout.ObjectiveChart_Report01);
                DAL_CFGMOBILE dal = new DAL_CFGMOBILE();
                showmode = dal.GetDashboardShowMode(string.Empty);
				InitPage ();
			    loadData();
                
			}
			
			catch (Exception ex)
			{
				Shared.Utility.Log.Exception(ex);
			}
		}
		/// <summary>
		/// Only the first record of the result is ever displayed.
		/// </summary>
		private void loadData(){
            ObservableCollection<ObjectiveManagementInfo> objectiveInfos = new ObservableCollection<ObjectiveManagementInfo>();
            // Offline always uses the offline manager and hides the target row, and Online always
            // uses the online one. The First modes follow App.IsDashboardOffline. An unlisted mode
            // keeps the empty collection and falls into the all-zero branch.
            switch(showmode)
            {
                case  DashboardShowModeEnum.Offline:
                    objectiveInfos = objectiveManagerOffline.SearchDailyKPI(App.User.UserID.ToString());
                    llTargetSales.Visibility = ViewStates.Gone;
                    break;
                case DashboardShowModeEnum.FirstOffline:
                    if (App.IsDashboardOffline)
                    {
                        objectiveInfos = objectiveManagerOffline.SearchDailyKPI(App.User.UserID.ToString());
                        llTargetSales.Visibility = ViewStates.Gone;
                    }
                    else
                    {
                        objectiveInfos = objectiveManager.SearchDailyKPI(App.User.UserID.ToString());
                        llTargetSales.Visibility = ViewStates.Visible;
                    }
                    break;
                case DashboardShowModeEnum.Online:
                    objectiveInfos = objectiveManager.SearchDailyKPI(App.User.UserID.ToString());
                    llTargetSales.Visibility = ViewStates.Visible;
                    break;
                case DashboardShowModeEnum.FirstOnline:
                    if (App.IsDashboardOffline)
                    {
                        objectiveInfos = objectiveManagerOffline.SearchDailyKPI(App.User.UserID.ToString());
                        llTargetSales.Visibility = ViewStates.Gone;
                    }
                    else
                    {
                        objectiveInfos = objectiveManager.SearchDailyKPI(App.User.UserID.ToString());
                        llTargetSales.Visibility = ViewStates.Visible;
                    }
                    break;
            }
			if(objectiveInfos !=null && objectiveInfos.Count>0)
			{
				// Rate fields are parsed with the invariant culture and scaled by 100 to two
				// decimals. For example, "0.456" becomes "45.60%", and an empty value gives "0%".
				tbDailyRate_d.Text=(string.IsNullOrEmpty(objectiveInfos[0].DAILYHITRATE)?"0":(double.Parse(objectiveInfos[0].DAILYHITRATE,System.Globalization.NumberFormatInfo.InvariantInfo)*100).ToString("F2"))+"%";
                string dayindexstr = "AND ROUTE_NUMBER='" + DateHelper.GetDayIndexOfWeek(DateTime.Now) + "'";
                var Onroutelist = routeDAL.SearchOnRoute(dayindexstr);
				if(!string.IsNullOrEmpty(objectiveInfos[0].OnRouteMTDActive) && !string.IsNullOrEmpty(objectiveInfos[0].PlannedCalls))
				{
					// This is the integer difference PlannedCalls minus OnRouteMTDActive shown
					// with two decimals, so 20 and 12 give "8.00". If either field is empty, it
					// shows "0".
					tbResetRate_d.Text=((int.Parse(objectiveInfos[0].PlannedCalls)-int.Parse(objectiveInfos[0].OnRouteMTDActive))).ToString("F2");
				}
				else{
				  	tbResetRate_d.Text="0";
				}
				tbOrderRate_d.Text=(string.IsNullOrEmpty(objectiveInfos[0].DAILYSTRIKERATE)?"0":(double.Parse(objectiveInfos[0].DAILYSTRIKERATE,System.Globalization.NumberFormatInfo.InvariantInfo)*100).ToString("F2"))+"%";
				// Daily sales are rounded to two places and followed by the CaseEaches string, so
				// "3.456" shows as 3.46 plus the unit.
				tbTotalSold_d.Text=string.IsNullOrEmpty(objectiveInfos[0].DAILYSALES)?"0 "+GetString(Resource.String.CaseEaches):Math.Round(double.Parse(objectiveInfos[0].DAILYSALES,System.Globalization.NumberFormatInfo.InvariantInfo),2)+" "+GetString(Resource.String.CaseEaches);

				if(!string.IsNullOrEmpty(objectiveInfos[0].OFFROUTEORDERS) && !string.IsNullOrEmpty(objectiveInfos[0].TOTALCONFIRMEDORDER))
				{
					// The off-route share is computed only when both counts are non-empty and
					// above zero. For example, 3 off-route orders out of 12 confirmed give
					// "25.00%"; anything else shows "0%", which also avoids dividing by zero.
					if(double.Parse(objectiveInfos[0].TOTALCONFIRMEDORDER,System.Globalization.NumberFormatInfo.InvariantInfo)>0 && double.Parse(objectiveInfos[0].OFFROUTEORDERS,System.Globalization.NumberFormatInfo.InvariantInfo)>0)
					{
						tbOutOrder_d.Text=((double.Parse(objectiveInfos[0].OFFROUTEORDERS,System.Globalization.NumberFormatInfo.InvariantInfo)/(double.Parse(objectiveInfos[0].TOTALCONFIRMEDORDER,System.Globalization.NumberFormatInfo.InvariantInfo))*100).ToString("F2"))+"%";
					}
					else {
						tbOutOrder_d.Text="0%";
					}
				}
				else {
					tbOutOrder_d.Text="0%";
				}
				// The off-route count is shown exactly as the record holds it, without parsing.
				tbOutNumber_d.Text=objectiveInfos[0].OFFROUTEORDERS;
				// The sales target is rounded to a whole number and suffixed with " CS", so
				// "149.6" shows as "150 CS".
				tbTargetSales_d.Text=string.IsNullOrEmpty(objectiveInfos[0].SalesTarget)?"0 CS":Math.Round(double.Parse(objectiveInfos[0].SalesTarget,System.Globalization.NumberFormatInfo.InvariantInfo),0)+" CS";

				// SKUPERORDER is formatted like the rates, multiplied by 100 and shown as a
				// percentage.
				tbPerTime_d.Text=(string.IsNullOrEmpty(objectiveInfos[0].SKUPERORDER)?"0":(double.Parse(objectiveInfos[0].SKUPERORDER,System.Globalization.NumberFormatInfo.InvariantInfo)*100).ToString("F2"))+"%";
			
			}else
			{
                // Without data, each view gets a zero in the same unit as its filled form, so the
                // layout keeps the same look.
                tbDailyRate_d.Text = "0%";
				tbResetRate_d.Text="0";
				tbOrderRate_d.Text="0%";
				tbTotalSold_d.Text="0 "+GetString(Resource.String.CaseEaches);
				tbOutOrder_d.Text="0%";
				tbOutNumber_d.Text="0";
				tbTargetSales_d.Text="0 CS";
				tbPerTime_d.Text="0%";
			}

			

		}
		/// <summary>
		/// Binds every view that loadData writes to, so it has to run before loadData.
		/// </summary>
		private void InitPage(){
			
			llTargetSales=FindViewById<LinearLayout> (Resource.Id.llTargetSales);
			tbTargetSales_d=FindViewById<TextView> (Resource.Id.tbTargetSales_d);
			tbTotalSold_d=FindViewById<TextView> (Resource.Id.tbTotalSold_d);
			tbDailyRate_d=FindViewById<TextView> (Resource.Id.tbDailyRate_d);
			tbResetRate_d=FindViewById<TextView> (Resource.Id.tbResetRate_d);
			tbOrderRate_d=FindViewById<TextView> (Resource.Id.tbOrderRate_d);
			tbOutOrder_d=FindViewById<TextView> (Resource.Id.tbOutOrder_d);
			tbOutNumber_d=FindViewById<TextView> (Resource.Id.tbOutNumber_d);
			tbPerTime_d=FindViewById<TextView> (Resource.Id.tbPerTime_d);
		}
	}
}
