/*
 * Shows a full-screen dialog that lists request types from DAL_WORKFLOW, lets the user tick one
 * and opens the request form for it. The constructor clears App.CurrRequestType. A row tap stores
 * the chosen type's ID and name in App and marks only that row as Selected; the nested
 * WorkFlowTypeAdapter draws a checked or unchecked icon from that flag. Loading starts in
 * OnCreateView, and again on resume when the shared reload flag is set. It uses a worker with no
 * DoWork, so the query runs in the completion handler on the main looper.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Text;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using taldaLor.SFA.Android.UserControls;
using taldaLor.SFA.Shared.DAL;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.Utility;

namespace taldaLor.SFA.Android.Src.WorkFlow
{
    public class NewRequestTypeDialog : DialogFragment
    {
        #region Local Variable
        private ListView _listView;
        private SFADialog _pd;
        private ObservableCollection<MyRequestType> DataList;
        private WorkFlowTypeAdapter adapter;
        private DAL_WORKFLOW wfManager;
        private BackgroundWorker SQLiteBackgroundWorker;
        private int times;
        private bool hasError;
        #endregion

        #region Override methods
        /// <summary>
        /// Clearing the shared selection makes the Next check treat the dialog as having no choice
        /// until a row is tapped.
        /// </summary>
        public NewRequestTypeDialog()
        {
            App.CurrRequestType = "";
            this.wfManager = new DAL_WORKFLOW();
        }

        public override View OnCreateView(
            LayoutInflater inflater, 
            ViewGroup container,
            Bundle savedInstanceState)
        {
            // Window features must be requested before the dialog's content is set, and the
            // content is set only after OnCreateView returns.
            Dialog.RequestWindowFeature((int)WindowFeatures.NoTitle);
            var view = LayoutInflater.From(base.Activity)
                .Inflate(Resource.Layout.new_request_dialog, null);
            try
            {
                this._listView = view.FindViewById<ListView>(Resource.Id.new_request_dialog_lsv);

                this._listView.ItemClick -= _listView_ItemClick;
                this._listView.ItemClick += _listView_ItemClick;

                var svNodata = view.FindViewById<ScrollView>(Resource.Id.new_request_dialog_no_request_sv);

                var navigationBar = view.FindViewById<SFANavigationBar>(taldaLor.SFA.Android.Resource.Id.top_bar);
                navigationBar.BackClick += (sender, e) =>
                {
                    this.Dismiss();
                };
                navigationBar.ItemText = base.Activity.Resources.GetString(Resource.String.new_request_button);
                // Next has three outcomes. With no type chosen it shows a toast and closes the
                // dialog. For a type that IsBadWorkFlow flags it shows a warning and returns,
                // leaving the dialog open. Otherwise it opens the request form and closes the
                // dialog.
                navigationBar.NextClick += (sender, e) =>
                {
                    if(App.CurrRequestType == "")
                    {
                        Toast.MakeText(base.Activity, base.Resources.GetString(Resource.String.request_view_type_never_choose), ToastLength.Short).Show();
                    }
                    else
                    {
                        DAL_WORKFLOW wfDal = new DAL_WORKFLOW();
                        if (wfDal.IsBadWorkFlow(App.CurrRequestType))
                        {
                            Toast.MakeText(base.Activity, base.Resources.GetString(Resource.String.request_view_conflict_warning), ToastLength.Short).Show();
                            return;
                        }

                        this.StartActivity(
                            new Intent().SetClass(base.Activity, typeof(RequestFormActivity)));
                    }
                    this.Dismiss();
                };

                // The list is always shown and the no-data view always hidden, even when no types
                // load.
                this._listView.Visibility = ViewStates.Visible;
                svNodata.Visibility = ViewStates.Gone;

                this.Start();
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
            return view;
        }

        /// <summary>
        /// App.IsNeedReloadMyRequest is shared with MyRequestActivity, so whichever screen resumes
        /// first with the flag set reloads and clears it.
        /// </summary>
        public override void OnResume()
        {
            try
            {
                base.OnResume();

                this.OrderStatus_Loaded();
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }
        #endregion

        #region Private methods
        /// <summary>
        /// The worker gets no DoWork handler, so RunWorkerAsync only raises RunWorkerCompleted,
        /// which is where the query actually runs.
        /// </summary>
        private void Start()
        {
            this.SQLiteBackgroundWorker = new BackgroundWorker();
            this.SQLiteBackgroundWorker.RunWorkerCompleted += SQLiteBackgroundWorker_RunWorkerCompleted;
            this.SQLiteBackgroundWorker.RunWorkerAsync();
        }

        private void SQLiteBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // base.Activity is read outside the try block, so the fragment must still be attached
            // when the worker completes.
            new Handler(base.Activity.MainLooper).Post(() =>
                {
                    try
                    {
                        // The progress dialog is shown before the query and closed once the
                        // adapter is bound.
                        this._pd = taldaLor.SFA.Android.Src.Common.ProgressUtil.GetShowingProgressDialog(
                        base.Activity, false, base.Resources.GetString(Resource.String.progress_loading_message));

                        if (this.hasError && this.times < 3)
                        {
                            this.Start();
                            return;
                        }
                        // Each load replaces DataList with a fresh query, so earlier Selected
                        // flags are dropped and a new adapter is built over the new list.
                        DataList = wfManager.SelectRequestType();

                        adapter = new WorkFlowTypeAdapter(
                            base.Activity,
                            DataList);

                        this._listView.Adapter = adapter;

                        taldaLor.SFA.Android.Src.Common.ProgressUtil.DismissProgressDialog(this._pd);
                    }
                    catch (Exception ex)
                    {
                        Log.Exception(ex);
                    }
                });
        }

        private void OrderStatus_Loaded()
        {
            if (App.IsNeedReloadMyRequest)
            {
                Start();
                App.IsNeedReloadMyRequest = false;
            }
        }

        /// <summary>
        /// A tap keeps exactly one type selected. For example, after tapping row 0 and then row 2,
        /// RefreshView sets every Selected to "0", row 2 becomes "1", and the redraw shows a single
        /// check on row 2.
        /// </summary>
        private void _listView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            try
            {
                this.RefreshView();
                var requestType = DataList[e.Position];
                // The ID and name go into App's static fields, which the Next button checks before
                // opening the form.
                App.CurrRequestType = requestType.ID;
                App.CurrRequestTypeName = requestType.FORMATNAMECODE;
                requestType.Selected = "1";
                adapter.UpdateListView(DataList);
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        private void RefreshView()
        {
            // Resets every row so that the tap handler can then mark just one.
            foreach (var rt in DataList)
            {
                rt.Selected = "0";
            }
        }
        #endregion

        #region customed adpter class
        /// <summary>
        /// Nested adapter for the type rows; each row shows the type name and a check icon chosen
        /// from its Selected flag.
        /// </summary>
        class WorkFlowTypeAdapter : BaseAdapter
        {
            Context _cxt;
            ObservableCollection<MyRequestType> _requestTypeList;
            LayoutInflater _inflater;

            public WorkFlowTypeAdapter(Context context, ObservableCollection<MyRequestType> requestTypeList)
            {
                this._cxt = context;
                this._requestTypeList = requestTypeList;
                _inflater = LayoutInflater.From(context);
            }

            /// <summary>
            /// Swaps in the list and redraws; the dialog passes the same DataList it has just
            /// changed in place.
            /// </summary>
            public void UpdateListView(ObservableCollection<MyRequestType> requestTypeList)
            {
                this._requestTypeList = requestTypeList;
                NotifyDataSetChanged();
            }

            /// <summary>
            /// A null list counts as zero rows.
            /// </summary>
            public override int Count
            {
                get
                {
                    if (null != _requestTypeList)
                    {
                        return _requestTypeList.Count;
                    }

                    return 0;
                }
            }

            /// <summary>
            /// Returns nothing, so the dialog reads the tapped type from DataList by position.
            /// </summary>
            public override Java.Lang.Object GetItem(int position)
            {
                return null;
            }

            public override long GetItemId(int position)
            {
                return position;
            }

            public override View GetView(int position, View convertView, ViewGroup parent)
            {
                try
                {
                    ViewHolder holder;
                    // The lookups run only when a row is first inflated; recycled rows bring their
                    // ViewHolder in Tag.
                    if (convertView == null)
                    {
                        convertView = _inflater.Inflate(Resource.Layout.list_item_workflowtype, null);
                        holder = new ViewHolder();
                        holder.tvName = convertView.FindViewById<TextView>(Resource.Id.workflow_item_name);
                        holder.imgStatus = convertView.FindViewById<ImageView>(Resource.Id.workflow_item_status);
                        convertView.Tag = holder;
                    }
                    else
                    {
                        holder = convertView.Tag as ViewHolder;
                    }
                    MyRequestType requestType = _requestTypeList[position];
                    // A null entry leaves the reused row showing whatever it last displayed.
                    if (requestType != null)
                    {
                        holder.tvName.Text = requestType.FORMATNAMECODE;
                        // Only "1" counts as selected; "0" or any other value draws the unchecked
                        // icon.
                        if ("1".Equals(requestType.Selected))
                        {
                            holder.imgStatus.SetImageDrawable(_cxt.Resources.GetDrawable(Resource.Drawable.order_check));

                        }
                        else
                        {
                            holder.imgStatus.SetImageDrawable(_cxt.Resources.GetDrawable(Resource.Drawable.order_unchecked));
                        }

                    }

                }
                catch (Exception ex)
                {
                    // A binding error is logged and the row is still returned, so the list goes on
                    // drawing its other rows.
                    Log.Exception(ex);
                }

                return convertView;
            }

            /// <summary>
            /// Extends Java.Lang.Object so it can be stored in View.Tag.
            /// </summary>
            private class ViewHolder : Java.Lang.Object
            {
                public TextView tvName;
                public ImageView imgStatus;
            }

        }
        #endregion
    }
}
