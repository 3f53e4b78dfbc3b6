/*
 * Shows a request in two tabs, both hosting RequestStatusActivity and told apart by the "tag"
 * extra, each passed this screen's task id and title. OnCreate sets the layout, creates the shared
 * list and reads the title before InitPage wires the navigation bar and builds the tabs. The Next
 * button calls StartSync on the list entry for the tab that isFirstTab tracks, and Back returns to
 * MyRequestActivity. button and list are static, so every instance of this activity shares them.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Widget;
using Android.OS;
using Android.Content.PM;
using Android.Views;
using taldaLor.SFA.Android.UserControls;
using taldaLor.SFA.Shared.Utility;

namespace taldaLor.SFA.Android.Src.WorkFlow
{

    [Activity (Label = "RequestDetailActivity", ScreenOrientation = ScreenOrientation.Portrait, LaunchMode=global::Android.Content.PM.LaunchMode.SingleTask, ConfigurationChanges = ConfigChanges.LayoutDirection| ConfigChanges.KeyboardHidden|ConfigChanges.Orientation|ConfigChanges.ScreenSize, HardwareAccelerated=false)]			
    public class RequestDetailActivity :TabActivity
    {
        protected override void OnCreate(Bundle bundle)
        {
            try
            {

                SetTheme(Resource.Style.AppTheme);
                base.OnCreate(bundle);
                
                SetContentView(Resource.Layout.Request_Detail_main);

                // list must exist before InitPage runs, because the Next handler reads it; nothing
                // in this class adds entries to it.
                list = new List<Activity>();

                _title = this.Intent.GetStringExtra("title");

                InitPage();

            }
            catch (Exception ex)
            {
                Log.Exception(ex, "N/A");
            }
        }

        private void InitPage()
        {
            button = FindViewById<SFANavigationBar>(Resource.Id.buttonBar);  

            button.BackClick += delegate {
                // Finishing after starting MyRequestActivity keeps this screen off the back stack.
                StartActivity(new global::Android.Content.Intent().SetClass(this, typeof(MyRequestActivity)));
                Finish();
            };

            button.NextClick += delegate {

                try
                {
                    // With an empty list Next does nothing. When isFirstTab is false the list
                    // needs at least two entries, otherwise the index throws and the catch below
                    // only logs it.
                    if(list.Count > 0)
                    {
                        if(isFirstTab)
                        {
                            ((RequestStatusActivity)list[0]).StartSync();
                        }
                        else
                        {
                            ((RequestStatusActivity)list[1]).StartSync();
                            
                        }
                    }
                    
                }
                catch (Exception ex)
                {
                    Log.Exception(ex, "N/A");
                }
            };

            button.ItemText = _title;

            CreateTab(typeof(RequestStatusActivity), "Request Status", this.GetString(Resource.String.request_statues), 1);
            CreateTab(typeof(RequestStatusActivity), "Request Detail", this.GetString(Resource.String.request_detail), 2);

            TabHost.TabChanged += new EventHandler<TabHost.TabChangeEventArgs>(TabHost_TabChanged);

        }

        /// <summary>
        /// Starts true to match the first tab, which is the one shown when the tabs are built.
        /// </summary>
        private bool isFirstTab = true;

        void TabHost_TabChanged(object sender, TabHost.TabChangeEventArgs e)
        {
            // isFirstTab is a toggle, not a read of the current tab: it assumes exactly two tabs and
            // that each change event means a switch, so true means the first tab is showing.
            isFirstTab = !isFirstTab;
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            // Clearing the static list drops its references to activities when this screen is
            // destroyed.
            list.Clear();
        }

        void CreateTab(Type activityType, string tag, string label, int drawableId)
        {
            var intent = new global::Android.Content.Intent(this, activityType);
            // The task id is forwarded unchanged from this activity's own intent, so both tabs
            // load the same task.
            intent.PutExtra("taskid", this.Intent.GetStringExtra("taskid"));
            intent.PutExtra("title", _title);
            intent.PutExtra("tag", tag);
            intent.AddFlags(global::Android.Content.ActivityFlags.NewTask);


            var spec = this.TabHost.NewTabSpec(tag);
            // Initialize a TabSpec for each tab and add it to the TabHost
            TextView tabTextView = (TextView)LayoutInflater.From(this).Inflate(Resource.Layout.tab_title, null);
            tabTextView.Text = label;
            spec.SetIndicator(tabTextView);
            spec.SetContent(intent);
            this.TabHost.AddTab(spec);

            // set tab backgrounds by position
            for (int i = 0; i < TabHost.TabWidget.ChildCount; i++)
            {
                View v = TabHost.TabWidget.GetChildTabViewAt(i);
                if (i == 0)
                {
                    v.SetBackgroundResource(Resource.Drawable.tab_bg_first);
                }
                else if (i == TabHost.TabWidget.ChildCount - 1)
                {
                    v.SetBackgroundResource(Resource.Drawable.tab_bg_last);
                }
                else
                {
                    v.SetBackgroundResource(Resource.Drawable.tab_bg_middle);
                }
            }
        }

        public static SFANavigationBar button;

        public static List<Activity> list;
        private string _title;
    }
}
