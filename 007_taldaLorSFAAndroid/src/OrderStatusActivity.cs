/*
 * Lists orders within a date range, optionally narrowed by search text and by a visit id handed
 * over through App.VisitInfoForOrderStatus. The date pickers and the search box all run
 * searchButton_Click, which stores the filter in static App fields and calls LoadData. LoadData
 * reads those fields, queries OrderManager and binds a fresh DataAdapter. Because the filter lives
 * in App, every later LoadData reuses it until OnBackPressed clears it. Tapping an order puts it
 * in App.OrderStatusCurrentInfo before OrderStatusDetailActIvity is opened.
 */
using System;
using Android.App;
using Android.OS;
using Android.Widget;
using Android.Views;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.DAL;
using taldaLor.SFA.Android.Inject;
using taldaLor.SFA.Shared.Utility;
using System.Linq;
using taldaLor.SFA.Android.UserControls;
using Android.Graphics.Drawables;
using taldaLor.SFA.Android.Src.Common;
using Android.Content;
using System.Collections.ObjectModel;
using taldaLor.SFA.Android.Utility;

namespace taldaLor.SFA.Android
{
    [Activity(Label = "OrderStatusActivity")]
    [Inject(Layout = Resource.Layout.content_order_and_asset_status)]
    public class OrderStatusActivity : SFABaseActivity
    {

        OrderManager orderMgr = new OrderManager();

        TextView txtStartDate;
        TextView txtEndDate;
        SFANavigationBar _sfaNavigationBar;
        /// <summary>
        /// After InitPage or a date pick these hold yyyy-MM-dd. After searchButton_Click they hold
        /// yyyy-MM-dd HH:mm:ss, and the end value is one day past the chosen end date.
        /// </summary>
        string strSelectStartDate, strSelectEndData;

        ObservableCollection<ORDERSTATUSVIEW> DataList;

        /// <summary>
        /// Set from App.VisitInfoForOrderStatus the first time it carries a visit id, then reused
        /// by every later LoadData.
        /// </summary>
        string strVisitId;

        int searchIndex = 0;

        ListView listView;

        SFADialog _progressDialog;

        [Inject]
        SearchEditText search_edittext_nobtn;

        protected override void OnCreate(Bundle bundle)
        {
            try
            {
                base.OnCreate(bundle);
                InitPage();

            }
            catch (Exception e)
            {
                Log.Exception(e);
            }

        }

        private void InitPage()
        {
            txtStartDate = FindViewById<TextView>(Resource.Id.txtStartDate);
            txtEndDate = FindViewById<TextView>(Resource.Id.txtEndDate);

            float searchImageWidth = Resources.GetDimension(Resource.Dimension.SearchImageViewWidth);
            // The icon side is two fifths of the search image width, truncated to an int first; a
            // width of 50 gives 100 / 5 = 20 pixels.
            int iconSize = ((int)searchImageWidth) * 2 / 5;

            Drawable drawableDown = Resources.GetDrawable(Resource.Drawable.calend);
            // SetCompoundDrawables draws with the bounds already on the drawable, so they must be
            // set first; both date fields share this one drawable.
            drawableDown.SetBounds(0, 0, iconSize, iconSize);

            txtStartDate.SetCompoundDrawables(null, null, drawableDown, null);
            txtEndDate.SetCompoundDrawables(null, null, drawableDown, null);

            // Every text change and every clear re-runs the search, so each keystroke triggers a
            // full query and a new adapter.
            search_edittext_nobtn.inputAction = new Action<SearchEditText.TextChangeArgs>((args) =>
            {
                {
                    searchButton_Click();
                }
            });
            search_edittext_nobtn.clearAction = new Action(() =>
            {
                searchButton_Click();
            });

            search_edittext_nobtn.Hint = this.Resources.GetString(Resource.String.Code) + "/" + this.Resources.GetString(Resource.String.Name);

            listView = FindViewById<ListView>(Resource.Id.listView);

            txtStartDate.Text = strSelectStartDate = DateTime.Now.ToString("yyyy-MM-dd");
            txtEndDate.Text = strSelectEndData = DateTime.Now.ToString("yyyy-MM-dd");
            // Removing before adding keeps a single subscription if InitPage runs again on the
            // same views.
            txtStartDate.Click -= txtStartDate_Click; txtStartDate.Click += txtStartDate_Click;
            txtEndDate.Click -= txtEndDate_Click; txtEndDate.Click += txtEndDate_Click;

            _progressDialog = new SFADialog(this, true);
            _progressDialog.SetCancelable(false);

            _sfaNavigationBar = FindViewById<SFANavigationBar>(Resource.Id.sFANavigationBar);
            _sfaNavigationBar.BackClick -= button_BackClick; _sfaNavigationBar.BackClick += button_BackClick;
            _sfaNavigationBar.NextClick += (sender, e) => { };
            LoadData();

        }

        private void button_BackClick(object sender, EventArgs e)
        {
            OnBackPressed();
        }

        private void searchButton_Click()
        {
            try
            {
                string strCondition = string.Empty;
                if (!string.IsNullOrEmpty(txtStartDate.Text))
                {
                    // The start is the chosen day at midnight. The end is the midnight after the
                    // chosen end day, so with the < comparison below the whole end day is
                    // included; choosing the same day for both gives a 24-hour range.
                    strSelectStartDate = System.DateTime.Parse(txtStartDate.Text).ToString("yyyy-MM-dd HH:mm:ss");
                }
                if (!string.IsNullOrEmpty(txtEndDate.Text))
                {
                    strSelectEndData = System.DateTime.Parse(txtEndDate.Text).AddDays(1).ToString("yyyy-MM-dd HH:mm:ss");
                }
                strCondition += string.Format("AND ORDER_DATE>='{0}' AND ORDER_DATE<'{1}'", strSelectStartDate, strSelectEndData);
                // The same trimmed search text is passed both as the code filter and as the name
                // filter.
                App.strCodeForOrderStatus = search_edittext_nobtn.Text.Trim();
                App.strNameForOrderStatus = search_edittext_nobtn.Text.Trim();
                App.strConditionForOrderStatusList = strCondition;
                App.IsClickSearchForOrderStatus = true;
                LoadData();
            }
            catch (Exception e)
            {
                Log.Exception(e);
            }
        }

		void txtEndDate_Click (object sender, EventArgs e)
		{
			try
            {
                var datetime=System.DateTime.Parse(txtEndDate.Text);
                // DatePickerDialog months are zero-based, so one is taken off the DateTime month.
                // The end picker reads the text box because after a search strSelectEndData is a
                // day later than the chosen date.
                global::Android.App.DatePickerDialog dialog = new global::Android.App.DatePickerDialog(this, OnEndDatePickerSelect, datetime.Year, datetime.Month - 1, datetime.Day);
                dialog.Show();
            }
            catch(Exception ex)
            {
                Log.Exception(ex);
            }
		}

        void txtStartDate_Click(object sender, EventArgs e)
        {
            try
            {
                var datetime=System.DateTime.Parse(strSelectStartDate);
                global::Android.App.DatePickerDialog dialog = new global::Android.App.DatePickerDialog(this, OnStartDatePickerSelect, datetime.Year, datetime.Month - 1, datetime.Day);
                dialog.Show();
            }
            catch(Exception ex)
            {
                Log.Exception(ex);
            }
        }

        /// <summary>
        /// Navigation is done by starting MainActivity with ClearTop, which removes the activities
        /// above an existing MainActivity in the task. The App search fields are reset so that the
        /// next LoadData falls back to today's default range.
        /// </summary>
        public override void OnBackPressed()
        {
            Intent it = new Intent();
            it.SetFlags(ActivityFlags.ClearTop);
            it.SetClass(this, typeof(MainActivity));
            this.StartActivity(it);
            if (!string.IsNullOrEmpty(strVisitId))
            {
                App.IsReadMessage = true;
            }
            App.strConditionForOrderStatusList = string.Empty;
            App.strCodeForOrderStatus = string.Empty;
            App.strNameForOrderStatus = string.Empty;
            App.IsClickSearchForOrderStatus = false;

        }

        void LoadData()
        {
            try
            {
                _progressDialog.SetMessage(GetString(Resource.String.lbl_synchornizing));
                _progressDialog.Show();

                // strVisitId starts null; the coalesce makes the query receive an empty string
                // when no visit is known.
                strVisitId = strVisitId ?? string.Empty;
                // The visit filter is used once. The App field is then replaced with an empty
                // VISITVIEW, and later reloads keep the visit id already read.
                if (App.VisitInfoForOrderStatus != null && !string.IsNullOrEmpty(App.VisitInfoForOrderStatus.VISIT_ID))
                {
                    strVisitId = App.VisitInfoForOrderStatus.VISIT_ID;
                    App.VisitInfoForOrderStatus = new VISITVIEW();
                }
                if (string.IsNullOrEmpty(App.strConditionForOrderStatusList))
                {
					//默认情况加载当天的单子
                    string strCondition = string.Format("AND ORDER_DATE>='{0}' AND ORDER_DATE<'{1}'", DateTime.Now.Date.ToString("yyyy-MM-dd HH:mm:ss"), DateTime.Now.Date.AddDays(1).ToString("yyyy-MM-dd HH:mm:ss"));
					DataList = orderMgr.QueryOrders (strCondition, App.strCodeForOrderStatus, App.strNameForOrderStatus, strVisitId);
                }
                else
                {
                    DataList = orderMgr.QueryOrders(App.strConditionForOrderStatusList, App.strCodeForOrderStatus, App.strNameForOrderStatus, strVisitId);
                }
                // A new adapter is built on every load; the -= and += pair keeps ItemClick bound
                // once across repeated loads.
                listView.Adapter = new DataAdapter(this, DataList);
                listView.ItemClick -= listView_ItemClick; listView.ItemClick += listView_ItemClick;

                // The title shows the label followed by the count, so five orders give the label
                // with (5) appended; a null DataList leaves the bare label.
                var strOrder = GetString(Resource.String.order);
                if (DataList != null)
                {
                    strOrder = string.Format("{0}({1})",strOrder, DataList.Count);
                }
                _sfaNavigationBar.ItemText = strOrder;
            }
            catch (Exception e)
            {
                Log.Exception(e);
            }
            finally
            {
                _progressDialog.Dismiss();
            }
        }

        void listView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            try
            {
                if (DataList != null)
                {

                    var view = e.View;
                    // Prompt rows from DataAdapter carry the tag "0", and tapping one does
                    // nothing. Order rows carry a holder instead, so they pass this check.
                    if (view.Tag != null && view.Tag.Equals((Java.Lang.Object)"0"))
                        return;
                    // Row positions match list indices because the adapter shows one row per order
                    // whenever the list is not empty.
                    App.OrderStatusCurrentInfo = DataList[e.Position];
                    Intent it = new Intent();
                    it.SetClass(this, typeof(OrderStatusDetailActIvity));
                    this.StartActivity(it);
                }
            }
            catch (Exception e1)
            {
                Log.Exception(e1);
            }
        }

        void OnStartDatePickerSelect(object sender, global::Android.App.DatePickerDialog.DateSetEventArgs e)
        {
            // Picking a date updates the stored field and the text box, then searches at once;
            // searchButton_Click reparses the text and overwrites the stored value with the
            // time-stamped form.
            txtStartDate.Text = strSelectStartDate = e.Date.ToString("yyyy-MM-dd");
            searchButton_Click();
        }
        void OnEndDatePickerSelect(object sender, global::Android.App.DatePickerDialog.DateSetEventArgs e)
        {
            txtEndDate.Text = strSelectEndData = e.Date.ToString("yyyy-MM-dd");
            searchButton_Click();
        }

    }
}
