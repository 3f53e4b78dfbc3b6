/*
 * Shows today's ordered products in a list with their CS and EA quantities, a position counter and
 * summed totals. OnCreate first fills the data field from ObjectiveManagement, then InitPage
 * passes that same list to the nested DataAdapter, wires the tap handler and sets up the
 * navigation bar, so these two calls must keep that order. DataAdapter draws one prompt row when
 * the list is null or empty, or else one row per product, and paints the tapped row as selected.
 * The intent's "tag" extra decides whether the navigation bar shows and whether extra padding is
 * applied.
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
using System.Collections.Generic;
using System.Linq;
using taldaLor.SFA.Android.Utility;

namespace taldaLor.SFA.Android
{
    [Activity(Label = "DailyOrderSummaryActivity")]
    public class DailyOrderSummaryActivity : SFABaseActivity
    {
        /// <summary>
        /// Source of the product rows read by LoadData.
        /// </summary>
        private ObjectiveManagement objectiveManager = new ObjectiveManagement();
        private ListView listView;
        /// <summary>
        /// Stays null when the query returns nothing; the adapter and InitPage both treat null the
        /// same as an empty list.
        /// </summary>
        private List<DAILYORDERSUMMARYVIEW> data;
        private SFANavigationBar navigationBar;
        private string tag = string.Empty;
        /// <summary>
        /// Keeps a reference to the caller's list rather than a copy, so the rows it draws are the
        /// activity's data field itself.
        /// </summary>
        public class DataAdapter : BaseAdapter
        {
            global::Android.App.Activity activity;
            List<DAILYORDERSUMMARYVIEW> items;
            /// <summary>
            /// -1 matches no position, so no row is highlighted until the first tap.
            /// </summary>
            private int SelectItem = -1;


            public DataAdapter(global::Android.App.Activity context, List<DAILYORDERSUMMARYVIEW> items)
            {
                activity = context;
                this.items = items;
            }

            /// <summary>
            /// Taps are handled by position in InitPage, so the adapter exposes no item object and
            /// every id is 0.
            /// </summary>
            public override Java.Lang.Object GetItem(int position)
            {
                return null;
            }

            public override long GetItemId(int position)
            {
                return 0;
            }

            public void SetSelectItem(int selectItem)
            {
                SelectItem = selectItem;
            }

            /// <summary>
            /// Picks the layout by view type. With ViewTypeCount at 2, the ListView recycles each
            /// type separately, so a recycled row always carries the Tag its own branch set.
            /// </summary>
            public override View GetView(int position, View convertView, ViewGroup parent)
            {
                View row = convertView;

                try
                {
                    if (GetItemViewType(position) == 0)
                    {  //load empty data refresh prompt
                        // The prompt text and arrow are set only when the row is inflated; a
                        // recycled prompt row already carries them.
                        if (row == null)
                        {
                            row = activity.LayoutInflater.Inflate(Resource.Layout.NoteEmptyTipTemplate, null);

                            TextView txtvTip = ((TextView)row.FindViewById(Resource.Id.NoteEmpty_TxtTip));
                            txtvTip.Text = activity.GetString(Resource.String.PullToLoadData);

                            ImageView imgvDirect = ((ImageView)row.FindViewById(Resource.Id.NoteEmpty_ImgDirect));
                            imgvDirect.SetImageResource(Resource.Drawable.icon_arrow_topdown);

                            row.Tag = "0";
                        }
                    }
                    else
                    {
                        DailyOrderSummaryViewHolder holder;
                        // The holder caches the three TextViews so a recycled row skips its
                        // FindViewById lookups.
                        if (row == null)
                        {
                            row = activity.LayoutInflater.Inflate(Resource.Layout.DailyOrderSummaryTemplate, null);
                            holder = new DailyOrderSummaryViewHolder();

                            holder.name = ((TextView)row.FindViewById(Resource.Id.DS_Name));
                            holder.cs = ((TextView)row.FindViewById(Resource.Id.DS_CS));
                            holder.ea = ((TextView)row.FindViewById(Resource.Id.DS_EA));

                            row.Tag = holder;
                        }
                        else
                        {
                            holder = (DailyOrderSummaryViewHolder)row.Tag;
                        }

                        holder.name.Text = items[position].FORMATDESCRIPTION;
                        holder.cs.Text = items[position].CS;
                        holder.ea.Text = items[position].EA;

                        // Both branches are needed because a recycled row keeps its old colour:
                        // after a tap on row 2, row 2 gets checkedoutet and any other row reused
                        // from it is reset to transparent.
                        if (position == SelectItem)
                            row.SetBackgroundColor(activity.Resources.GetColor(Resource.Color.checkedoutet));
                        else
                            row.SetBackgroundColor(global::Android.Graphics.Color.Transparent);
                    }
                }
                catch (Exception ex)
                {
                    Log.Exception(ex);
                }
                return row;
            }

            /// <summary>
            /// A null or empty list reports 1 so the ListView still asks for the single prompt row;
            /// three products report 3.
            /// </summary>
            public override int Count
            {
                get
                {
                    if (items == null || items.Count() == 0) //null or empty list
                        return 1;
                    else
                        return items.Count();
                }
            }

            public override int ViewTypeCount
            {
                get
                {
                    return 2;
                }
            }

            /// <summary>
            /// The type depends only on whether the list is empty, not on the position, so either
            /// every row is the prompt or none is.
            /// </summary>
            public override int GetItemViewType(int positon)
            {
                if (items == null || items.Count() == 0) //null or empty list
                    return 0;
                else
                    return 1;
            }
        }

        /// <summary>
        /// LoadData must run before InitPage because InitPage reads data for the adapter and the
        /// totals.
        /// </summary>
        protected override void OnCreate(global::Android.OS.Bundle bundle)
        {
            try
            {
                base.OnCreate(bundle);

                SetContentView(Resource.Layout.DailyOrderSummaryActivity);

                LoadData();

                InitPage();
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        private void LoadData()
        {
            // Product rows are copied when today's orders hold products; otherwise the screen
            // shows its empty prompt.
            ObservableCollection<DAILYORDERSUMMARYVIEW> dayItems = objectiveManager.QueryDailyOrderSummary();

            // A null or empty result leaves data null and the summary title as the layout set it.
            if (dayItems != null && dayItems.Count > 0)
            {
                data = new List<DAILYORDERSUMMARYVIEW>(dayItems);
                TextView textTitle = FindViewById<TextView>(Resource.Id.DS_Summary);
                // "0" means no row is chosen yet; with 5 products the format receives "0" and 5.
                string sumText = string.Format(GetString(Resource.String.DailySummarySalesDetail), "0", data.Count);
                textTitle.Text = sumText;
            }
        }

        private void InitPage()
        {
            listView = FindViewById<ListView>(Resource.Id.DS_ListView);
            DataAdapter adapter = new DataAdapter(this, data);
            listView.Adapter = adapter;
            listView.ItemClick += (object sender, AdapterView.ItemClickEventArgs e) =>
            {
                try
                {
                    TextView textTitle = FindViewById<TextView>(Resource.Id.DS_Summary);
                    // ItemClick positions start at zero, so a tap on the third row shows 3 against
                    // data.Count.
                    string sumText = string.Format(GetString(Resource.String.DailySummarySalesDetail), (e.Position + 1), data.Count);
                    textTitle.Text = sumText;

                    adapter.SetSelectItem(e.Position);
                    // Invalidating makes the ListView call GetView again, so the new highlight and
                    // the cleared old one are both drawn.
                    adapter.NotifyDataSetInvalidated();
                }
                catch (Exception ex)
                {
                    Log.Exception(ex);
                }
            };

            navigationBar = FindViewById<SFANavigationBar>(Resource.Id.DS_SFANavigationBar);
            tag = this.Intent.GetStringExtra("tag");
            // A missing or empty tag hides the bar. Any other value shows it, with a back button
            // that acts like the system back key.
            if (string.IsNullOrEmpty(tag))
            {
                navigationBar.Visibility = ViewStates.Gone;
            }
            else
            {
                navigationBar.ItemText = GetString(Resource.String.DailySummarySales);
                navigationBar.Visibility = ViewStates.Visible;
                navigationBar.BackClick += (object sender, EventArgs e) =>
                {
                    OnBackPressed();
                };
            }

            int sumCS;
            int sumEA;
            // With no rows both totals are 0, and Sum is never called.
            if (data == null || data.Count == 0)
            {
                sumCS = 0;
                sumEA = 0;
            }
            else
            {
                // Blank quantities count as 0 and the rest are converted to whole numbers, so CS
                // values "3", "" and "5" sum to 8. A value Convert.ToInt32 cannot read throws out
                // of InitPage to OnCreate's catch, which skips the title and padding steps below.
                sumCS = data.Sum(p => (string.IsNullOrEmpty(p.CS) ? 0 : Convert.ToInt32(p.CS)));
                sumEA = data.Sum(p => (string.IsNullOrEmpty(p.EA) ? 0 : Convert.ToInt32(p.EA)));
            }
            // Replaces the title set above with the totals, written whether or not the bar is
            // visible; 8 CS and 12 EA give a text ending in "(8CS 12EA)".
            navigationBar.ItemText = string.Format("{0}({1}CS {2}EA)", GetString(Resource.String.DailySummarySales), sumCS, sumEA);
            LinearLayout linearLayout = FindViewById<LinearLayout>(Resource.Id.DS_Layout);
            string paddingTag = this.Intent.GetStringExtra("tag");
            // Only the tag "1" adds common_space_45 padding on all four sides of DS_Layout.
            if (paddingTag != null && paddingTag.Equals("1"))
            {
                int layoutSapce = (int)this.Resources.GetDimension(Resource.Dimension.common_space_45);
                linearLayout.SetPadding(layoutSapce, layoutSapce, layoutSapce, layoutSapce);
            }
        }

        /// <summary>
        /// Extends Java.Lang.Object because View.Tag stores only Java objects; GetView creates one
        /// for each newly inflated data row.
        /// </summary>
        private class DailyOrderSummaryViewHolder : Java.Lang.Object
        {
            public TextView name;
            public TextView cs;
            public TextView ea;
        }
    }
}
