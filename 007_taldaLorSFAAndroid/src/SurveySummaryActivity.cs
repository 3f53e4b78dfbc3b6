/*
 * Shows a survey summary by reading the score list and two label texts from the Intent, filling
 * the last-score and last-time labels and handing the scores to the ring chart. Back returns
 * through OnBackPressed. Next clears App.GroupSummary and opens TaskList.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using taldaLor.SFA.Android.Utility;
using taldaLor.SFA.Android.UserControls;
using taldaLor.SFA.Android.Src.Visit;
using taldaLor.SFA.Android.Src.Survey;
using taldaLor.SFA.Shared.Utility;


namespace taldaLor.SFA.Android
{
    [Activity(Label = "SurveySummaryActivity")]
    public class SurveySummaryActivity : SFABaseActivity
    {
        

        public string  LastScore;
        public string LastTime;
        SFANavigationBar navigationBar;
        MyterritoryMycoachingSummaryChart survey_view = null;
        public IList<IParcelable> ListFans { get; set; }
        public string CenterLeftDescription { get; set; }

        protected override void OnCreate(Bundle bundle)
        {
            try
            {
                base.OnCreate(bundle);

                SetContentView(Resource.Layout.MyTerritoryMycoachingSummaryView);

                //初始化数据
                var parcelList = this.Intent.GetParcelableArrayListExtra("ListFans");
                CenterLeftDescription = this.Intent.GetStringExtra("CenterLeftDescription");
                LastScore = this.Intent.GetStringExtra("LastScore");
                LastTime = this.Intent.GetStringExtra("LastTime");
                FindViewById<TextView>(Resource.Id.last_score).Text = LastScore;
                FindViewById<TextView>(Resource.Id.last_time).Text = LastTime;
                //初始化Navigation
                navigationBar = FindViewById<SFANavigationBar>(Resource.Id.surveysummary_navigationBar);
                // Removing each handler before adding it keeps a single subscription even if
                // OnCreate runs again on the same bar.
                navigationBar.NextClick -= navigationBar_NextClick;
                navigationBar.NextClick += navigationBar_NextClick;
                navigationBar.BackClick -= navigationBar_BackClick;
                navigationBar.BackClick += navigationBar_BackClick;

                survey_view = FindViewById<MyterritoryMycoachingSummaryChart>(Resource.Id.surveysummary);

                var list = new List<MyTerritorySummaryScore>();
                // A missing "ListFans" extra leaves parcelList null, so this loop throws; the
                // exception is logged and the chart gets no data and draws nothing.
                foreach (IParcelable i in parcelList)
                {
                    // An entry of any other parcelable type becomes null here, and the chart's
                    // draw then fails on it and logs the exception.
                    list.Add(i as MyTerritorySummaryScore);
                }
                //显示数据
                survey_view.ListFans = list;
                survey_view.CenterLeftDescription = CenterLeftDescription;
                // The right-hand center text is always a percent sign, drawn beside
                // CenterLeftDescription.
                survey_view.CenterRightDescription = "%";

            }
            catch (System.Exception ex)
            {

                Log.Exception(ex, "N/A");
            }
        }
       private void navigationBar_BackClick(object sender, EventArgs e)
        {
           
            OnBackPressed();
        }

        private void navigationBar_NextClick(object sender, EventArgs e)
        {
            try
            {
                
                // show visit flow
               App.GroupSummary.Clear();
               App.GroupSummary = App.GroupSummary;

                // The intent names TaskList by class, and this activity is not finished, so it
                // stays underneath the new one.
                Intent intent = new Intent();
                intent.SetClass(this, typeof(TaskList));
                this.StartActivity(intent);
            }
            catch (System.Exception ex)
            {

                Log.Exception(ex, "N/A");
            }
        }
    }
}
