/*
 * Hosts the chart dashboard as a TabActivity whose tabs and Next button depend on the dashboard
 * show mode read from configuration in OnCreate. InitPage sets the shared App.IsDashboardOffline
 * flag from that mode and builds the tabs: the daily tab alone for offline data, daily plus month
 * for online data. In the two First modes the Next button toggles the flag through
 * SetOnlineOffline. Going offline rebuilds only the daily tab, while going online clears the tabs
 * and starts a sync. The sync reports through a Handler, which rebuilds both tabs when it
 * completes, so CreateTab and the daily activity read the flag only after it is updated.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.OS;
using Android.Net;
using Android.Views;
using Android.Content;
using Android.Graphics;
using Android.Widget;
using taldaLor.SFA.Android.Utility;
using Android.Content.PM;
using taldaLor.SFA.Shared.Utility;
using taldaLor.SFA.Shared.BLL;
using taldaLor.SFA.Android.UserControls;

using taldaLor.SFA.Shared.DAL;
using taldaLor.SFA.Shared.Sync;
using taldaLor.SFA.Shared.Model;

namespace taldaLor.SFA.Android
{
	[Activity (ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTask, ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.KeyboardHidden | ConfigChanges.ScreenSize | ConfigChanges.LayoutDirection)]
	public class ObjectiveChartActivity : TabActivity
	{
        private SynclogBLL _synclogBll = new SynclogBLL();
        DashboardShowModeEnum showmode;
        
        SFADialog _progressDialog;
		protected override void OnCreate (Bundle bundle)
		{
			try
			{
               
                // The theme is applied before base.OnCreate and SetContentView so that the views
                // are inflated with it.
                this.SetTheme (Resource.Style.Android);
				base.OnCreate (bundle);
                this.SetContentView(Resource.Layout.ObjectiveChart);

                DAL_CFGMOBILE dal = new DAL_CFGMOBILE();
                // This single mode value drives the tab set, the Next button, the tab strip
                // visibility and the daily activity's data source.
                showmode = dal.GetDashboardShowMode(string.Empty);
				InitPage();
			}
			catch (Exception ex)
			{
				Shared.Utility.Log.Exception(ex);
			}
		}

        protected override void OnDestroy() {
            base.OnDestroy();
        }

		private void InitPage ()
		{
			SFANavigationBar button = FindViewById<SFANavigationBar> (Resource.Id.NavigationBar);
			button.BackClick += (object sender, EventArgs e) => 
			{
				Finish ();
			};
			// Offline modes get the calendar icon and only the daily tab, and online modes get the
			// refresh icon and both tabs. A value outside these four cases creates no tab and
			// leaves App.IsDashboardOffline as it was.
			switch(showmode)
            {
                case DashboardShowModeEnum.Offline:
                case DashboardShowModeEnum.FirstOffline:
                    App.IsDashboardOffline = true;
                    button.NextImage = Resources.GetDrawable(Resource.Drawable.icon_Calendar);
                    CreateTab(typeof(ObjectiveChartDailyActivity), System.Guid.NewGuid().ToString(), GetString(Resource.String.ObjectiveChartYesDayActivity_Report_Info), 1);
                    break;
                case DashboardShowModeEnum.Online:
                case DashboardShowModeEnum.FirstOnline:
                    App.IsDashboardOffline = false;
                    button.NextImage = Resources.GetDrawable(Resource.Drawable.icon_refresh);
                    CreateTab(typeof(ObjectiveChartDailyActivity), System.Guid.NewGuid().ToString(), GetString(Resource.String.ObjectiveChartYesDayActivity_Report_Info), 1);
                    CreateTab (typeof(ObjectiveChartMonthActivity), System.Guid.NewGuid ().ToString (), GetString (Resource.String.ObjectiveChartMonthActivity_Report_Info), 2);
                    break;
            }

            // Only the First modes show the Next button, since only they let the user switch
            // between online and offline data.
            switch (showmode)
            {
                case DashboardShowModeEnum.Offline:
                    button.NextButtonVisible = false;
                    break;
                case DashboardShowModeEnum.FirstOffline:
                    button.NextButtonVisible = true;
                    break;
                case DashboardShowModeEnum.Online:
                    button.NextButtonVisible = false;
                    break;
                case DashboardShowModeEnum.FirstOnline:
                    button.NextButtonVisible = true;
                    break;
            }
			// Each click flips the current state. From offline, the icon and label change to
			// online and SetOnlineOffline(true) clears the tabs and syncs; otherwise the screen
			// drops back to the offline daily tab.
			button.NextClick += (object sender, EventArgs e) =>
			{
				if(App.IsDashboardOffline)
				{
                    button.NextImage = Resources.GetDrawable(Resource.Drawable.icon_refresh);
                    button.ItemText = GetString(Resource.String.ObjectiveChartActivity_Report_Online);
                    SetOnlineOffline(true);
				}
				else
				{
                    button.NextImage = Resources.GetDrawable(Resource.Drawable.icon_Calendar);
                    button.ItemText = GetString(Resource.String.ObjectiveChartYesDayActivity_Report_Info);
                    SetOnlineOffline(false);
				}
			};
		}

        private bool IsShowNextButton()
        {
            DAL_CFGMOBILE dal = new DAL_CFGMOBILE();
            var objectiveShowMode = dal.GetObjectiveShowMode("Objective_Show_Mode");


            if (objectiveShowMode != ObjectiveShowModeEnum.Chart)
            {
                return true;
            }
            else
            {
                return false;
            }

        }
		/// <summary>
		/// Unlike the summary screen, this uses the TabActivity's own TabHost. Before adding the
		/// tab, it also sets the tab strip's visibility from the show mode and the current
		/// App.IsDashboardOffline value.
		/// </summary>
		private void CreateTab (Type activityType, string tag, string label, int drawableId)
		{
			Intent intent = new Intent (this, activityType);
            
			intent.AddFlags (ActivityFlags.NewTask);
            TabHost.TabSpec spec = TabHost.NewTabSpec (tag);
			var tabView = (TextView)LayoutInflater.From (this).Inflate (Resource.Layout.ObjectiveTabs, null);
			tabView.Text = label;
            // Tab切换
            switch (showmode)
            {
         
                // Offline always hides the strip, Online always shows it, and the First modes
                // follow the flag. The flag must therefore be set before CreateTab runs, as
                // InitPage and SetOnlineOffline do.
                case DashboardShowModeEnum.Offline:
                    TabWidget.Visibility = ViewStates.Gone;
                    break;
                

                case DashboardShowModeEnum.FirstOffline:
                    if (App.IsDashboardOffline == true)
                    {
                        TabWidget.Visibility = ViewStates.Gone;
                        
                    }
                    else
                    {
                        TabWidget.Visibility = ViewStates.Visible;
                    }
                    break;

                case DashboardShowModeEnum.Online:
                    TabWidget.Visibility = ViewStates.Visible;  // 默认是显示的
                    break;

                case DashboardShowModeEnum.FirstOnline:
                    if (App.IsDashboardOffline == true)
                    {
                        TabWidget.Visibility = ViewStates.Gone;

                    }
                    else
                    {
                        TabWidget.Visibility = ViewStates.Visible;
                    }
                    break;
            } 
			spec.SetIndicator (tabView);
			spec.SetContent (intent);
			TabHost.AddTab (spec);
            // Same restyling as on the summary screen: it is repeated after each AddTab because
            // the tab that counts as last changes.
            for(int index=0;index<TabHost.TabWidget.ChildCount;index++)
            {
                View view = TabHost.TabWidget.GetChildTabViewAt(index);
                if(index==0)
                {
                  
                    view.SetBackgroundResource(Resource.Drawable.DordavelTab01_l);
                }
                else if(index==TabHost.TabWidget.ChildCount-1)
                {
                    
                    view.SetBackgroundResource(Resource.Drawable.DordavelTab03_r);
                }
                else
                {
                
                    view.SetBackgroundResource(Resource.Drawable.DordavelTab02_m);
                }
                
            }
		}

        /// <summary>
        /// Downloads objective data and reports start, progress and completion through a Handler.
        /// Whatever thread the sync callbacks run on, the dialog and tab updates run on the thread
        /// that created the handler, which is the one calling SyncData.
        /// </summary>
        private void SyncData()
        {
            if (!IsNetworkAvailable())
            {
                // A missing network only produces a long toast here.
                Toast.MakeText(this, Resource.String.NetworkUnavailable, ToastLength.Long).Show();
            }
            // The progress dialog is created once and reused by every later sync on this activity.
            if (_progressDialog == null)
            {
                _progressDialog = new SFADialog(this, true);
                _progressDialog.SetCancelable(false);
            }
            var syncHandler = new Handler(message =>
                {
                    // Message codes: 0 opens the dialog at the start, 1 updates its text, and 2
                    // closes it, reports the result and rebuilds the tabs.
                    switch (message.What)
                    {
                        case 0:
                            _progressDialog.SetCancelable(false);
                            _progressDialog.SetMessage(GetString(Resource.String.Title_SyncStart));
                            _progressDialog.Show();
                            break;
                        case 1:
                            {
                                var bundle = message.Data;
                                var msg = bundle.GetString("ProgressMsg");

                                // The ProgressMsg text is used as a format string whose first
                                // placeholder receives the Data resource string.
                                _progressDialog.SetMessage(string.Format(msg, GetString(Resource.String.Data)));
                            }
                            break;
                        case 2:
                            {
                                var bundle = message.Data;
                                var result = bundle.GetBoolean("SyncResult");

                                // The dialog is dismissed only if it is showing, so completion
                                // does not depend on code 0 having been handled.
                                if (_progressDialog.IsShowing)
                                {
                                    _progressDialog.Dismiss();
                                }
                                if (!result)
                                {
                                    Toast.MakeText(this, Resource.String.SyncError_Msg, ToastLength.Short).Show();
                                }
                                else
                                {
                                    Toast.MakeText(this, Resource.String.SyncComplete, ToastLength.Short).Show();
                                }



                                // Both tabs are rebuilt whatever the result. The tabs were cleared
                                // before the sync started, so this is what puts content back on
                                // screen.
                                CreateTab(typeof(ObjectiveChartDailyActivity), System.Guid.NewGuid().ToString(), GetString(Resource.String.ObjectiveChartYesDayActivity_Report_Info), 1);
                                CreateTab(typeof(ObjectiveChartMonthActivity), System.Guid.NewGuid().ToString(), GetString(Resource.String.ObjectiveChartMonthActivity_Report_Info), 2);
                                break;
                            }
                    }
                });
            // These three callbacks only post messages carrying their values in a Bundle; none of
            // them touches views directly.
            _synclogBll.SyncStart = () =>
            {
                syncHandler.SendEmptyMessage(0);
            };
            _synclogBll.SyncProgress = msg =>
            {
                var progressMsg = syncHandler.ObtainMessage(1);
                var bundle = new Bundle();
                bundle.PutString("ProgressMsg", msg);
                progressMsg.Data = bundle;
                progressMsg.SendToTarget();
            };
            _synclogBll.SyncLogCompleted = (result, msg) =>
            {
                var progressMsg = syncHandler.ObtainMessage(2);
                var bundle = new Bundle();
                bundle.PutBoolean("SyncResult", result);
                progressMsg.Data = bundle;
                progressMsg.SendToTarget();
            };
            // The call asks for a normal sync of the Objective download type covering all data
            // types, passing multi upload and an empty key pair.
            _synclogBll.SyncData(SyncMode.Normal, DownloadTypeEnum.Objective, SyncDataTypeEnum.All, UploadTypeEnum.Multi, new KeyValuePair<string, bool>());
        }

        /// <summary>
        /// The flag is set before any tab work, because CreateTab and the daily activity's data
        /// source both read it. Going online leaves the host empty until sync code 2 rebuilds the
        /// tabs; going offline rebuilds only the daily tab, with the strip hidden.
        /// </summary>
        private void SetOnlineOffline(bool isonline)
        {
            if(isonline)
            {
                App.IsDashboardOffline = false;
                TabHost.ClearAllTabs();

              SyncData();
            }
            else
            {
                App.IsDashboardOffline = true;
                TabHost.ClearAllTabs();
                CreateTab(typeof(ObjectiveChartDailyActivity), System.Guid.NewGuid().ToString(), GetString(Resource.String.ObjectiveChartYesDayActivity_Report_Info), 1);
            }
        }
        // 给我们返回当前网络的状态，连接或者是不连接
        public bool IsNetworkAvailable()
        {
            // A network type with no NetworkInfo on the device counts as disconnected, and a
            // connection that is only connecting counts as available.
            ConnectivityManager cm = (ConnectivityManager)GetSystemService(ConnectivityService);

            NetworkInfo wifiInfo = cm.GetNetworkInfo(ConnectivityType.Wifi);
            bool isWifiConn = (wifiInfo == null ? false : wifiInfo.IsConnectedOrConnecting);

            NetworkInfo gprsInfo = cm.GetNetworkInfo(ConnectivityType.Mobile);
            bool isMobileConn = (gprsInfo == null ? false : gprsInfo.IsConnectedOrConnecting);
            
            NetworkInfo ethernetInfo = cm.GetNetworkInfo(ConnectivityType.Ethernet);
            bool isEthernetConn = (ethernetInfo == null ? false : ethernetInfo.IsConnectedOrConnecting);

            // Returns true if any one of Wi-Fi, mobile or Ethernet is connected or connecting.
            if (isWifiConn || isMobileConn || isEthernetConn)
                return true; //网络开启
            return false;
            
        }
	}

}
