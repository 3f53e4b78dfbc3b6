/*
 * Shows a tab screen of daily summary activities and a navigation bar that can lead on to the
 * chart dashboard. OnCreate inflates the layout and attaches a LocalActivityManager to the TabHost
 * before InitPage adds any tab. InitPage picks the tabs from App.IsFromSalesFunction and wires the
 * bar's buttons. CreateTab adds one intent-backed tab, then restyles every tab so the row reads as
 * left, middle and right pieces.
 */
using System;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Content;
using Android.Graphics;
using Android.Widget;
using taldaLor.SFA.Android.Utility;
using Android.Content.PM;
using taldaLor.SFA.Shared.Utility;
using taldaLor.SFA.Shared.DAL;
using taldaLor.SFA.Android.UserControls;


namespace taldaLor.SFA.Android
{
	[Activity (ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTask, ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.KeyboardHidden | ConfigChanges.ScreenSize | ConfigChanges.LayoutDirection)]
	public class ObjectiveActivity : SFABaseActivity
	{
		 private TabHost tabHost;
		protected override void OnCreate (Bundle bundle)
		{
			try
			{
				base.OnCreate (bundle);
				SetContentView (Resource.Layout.Objective);
				tabHost = FindViewById<TabHost> (Resource.Id.tabhost);
                // Tabs whose content is an intent need a TabHost set up with an activity manager,
                // so Setup must run before InitPage adds any tab; DispatchCreate hands it the
                // saved state.
                var localactivity = new LocalActivityManager(this, false);
                localactivity.DispatchCreate(bundle);
                tabHost.Setup(localactivity);

			
				InitPage();
			}
			catch (Exception ex)
			{
				// Any failure is only logged, so the activity stays open with whatever was built
				// before the exception.
				Shared.Utility.Log.Exception(ex);
			}
		}
		private void InitPage()
		{
            if (App.IsFromSalesFunction)
            {
                // From the sales function only the order summary tab is built, with a different
                // label resource from the two-tab case.
                CreateTab(typeof(DailyOrderSummaryActivity), "当日订单汇总", GetString(Resource.String.DailyOrderSummaryActivity_Report_Info), 1);
               
            }
            else
            {
                CreateTab(typeof(DailyVisitSummaryActivity), "当日拜访汇总", GetString(Resource.String.DailyVisitSummaryActivity_Report_Info), 1);
                CreateTab(typeof(DailyOrderSummaryActivity), "当日订单汇总", GetString(Resource.String.DailyOrderSummaryActivity_Report_OrderInfo), 2);
            }
           
			SFANavigationBar navigationBar = FindViewById<SFANavigationBar> (Resource.Id.NavigationBar);
			navigationBar.BackClick += (object sender, EventArgs e) =>
			{
				Finish ();
			};
			// The Next button is hidden unless IsShowNextButton allows it; when shown, it opens
			// ObjectiveChartActivity and finishes this screen.
			bool isShowNextButton = IsShowNextButton();
			if (isShowNextButton)
			{
				navigationBar.NextClick += (object sender, EventArgs e) =>
				{
					StartActivity (new Intent().SetClass (this, typeof(ObjectiveChartActivity)));
					Finish ();
				};
			}
			else
			{
				navigationBar.NextButtonVisible = false;
			}
		}

        private bool IsShowNextButton()
        {
            DAL_CFGMOBILE dal = new DAL_CFGMOBILE();
            var objectiveShowMode = dal.GetObjectiveShowMode("Objective_Show_Mode");


            // Returns true only when both conditions hold: a show mode of Data gives false, and so
            // does entry from the sales function whatever the mode.
            if ((objectiveShowMode != ObjectiveShowModeEnum.Data)&&(!App.IsFromSalesFunction))
            {
                return true;
            }
            else
            {
                return false;
            }

        }

		private void CreateTab (Type activityType, string tag, string label, int drawableId)
		{
			Intent intent = new Intent (this, activityType);
			intent.AddFlags (ActivityFlags.NewTask);
			TabHost.TabSpec spec = tabHost.NewTabSpec (tag);
			var tabView = (TextView)LayoutInflater.From (this).Inflate (Resource.Layout.ObjectiveTabs, null);
			tabView.Text = label;
			spec.SetIndicator (tabView);
			spec.SetContent (intent);
			tabHost.AddTab (spec);
            // The loop runs after every AddTab because the last index moves; with two tabs, index
            // 0 gets the _l drawable and index 1 the _r one. A single tab only gets _l, since
            // index 0 is checked first.
            for(int index=0;index<tabHost.TabWidget.ChildCount;index++)
            {
                View view = tabHost.TabWidget.GetChildTabViewAt(index);
                if(index==0)
                {
                    view.SetBackgroundResource(Resource.Drawable.DordavelTab01_l);
                }
                else if(index==tabHost.TabWidget.ChildCount-1)
                {
                    view.SetBackgroundResource(Resource.Drawable.DordavelTab03_r);
                }
                else
                {
                    view.SetBackgroundResource(Resource.Drawable.DordavelTab02_m);
                }
            }
		}
	}
}
