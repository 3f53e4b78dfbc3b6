/*
 * Lists the user's own workflow requests, opens the detail of a tapped one, starts a workflow
 * download sync and lets the user pick a type for a new request. Start runs a BackgroundWorker
 * whose DoWork posts the local query to the main looper, and the worker's completion binds the
 * result to a WorkFlowAdapter. That completion retries the load while fewer than three failures
 * have been counted. A sync subscribes to the static SFASync.SyncEndEvent; the end handler posts
 * back to the main thread, unsubscribes and reloads the list on success. A second worker with no
 * DoWork handler only raises the completion that builds the new-request type picker.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Text;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using taldaLor.SFA.Android.UserControls;
using taldaLor.SFA.Android.Src.WorkFlow.Adapter;
using taldaLor.SFA.Shared.DAL;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.Sync;
using static taldaLor.SFA.Shared.Sync.Common;
using taldaLor.SFA.Shared.Utility;

namespace taldaLor.SFA.Android.Src.WorkFlow
{
    [Activity(Label = "MyRequestActivity", ScreenOrientation = ScreenOrientation.Portrait
        , LaunchMode = global::Android.Content.PM.LaunchMode.SingleTask
        , ConfigurationChanges = (global::Android.Content.PM.ConfigChanges.KeyboardHidden | global::Android.Content.PM.ConfigChanges.Orientation | global::Android.Content.PM.ConfigChanges.ScreenSize | global::Android.Content.PM.ConfigChanges.LayoutDirection)
        , MainLauncher = false, HardwareAccelerated = false)]
    public class MyRequestActivity : taldaLor.SFA.Android.Utility.SFABaseActivity
    {
        #region local variable
        private ListView listView;
        /// <summary>
        /// Rows shown in the list; item clicks index this collection directly because the adapter's
        /// GetItem returns nothing.
        /// </summary>
        private ObservableCollection<MyRequestVIEW> DataList;
        private SFADialog _pd;
        private Button btnNew;
        private BackgroundWorker SQLiteBackgroundWorker;
        private BackgroundWorker QueryRequestTypeWorker;
        /// <summary>
        /// Cached delegate posted to the main looper whenever a sync end event arrives.
        /// </summary>
        private Action actSyncEnd;

        /// <summary>
        /// hasError and times drive the retry in the load completion; times is never reset, so once
        /// three loads have failed no further retry is made for this activity.
        /// </summary>
        private bool hasError;
        /// <summary>
        /// Sync result taken from the event sender and read later by syncEndDispatcher on the main
        /// thread.
        /// </summary>
        private bool isSyncSuccess;
        private int times;
        #endregion

        #region Override methods
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.request_view);

            this.InitView();

            this.Start();
        }

        protected override void OnPause()
        {
            base.OnPause();
        }

        protected override void OnDestroy()
        {
            // Unsubscribes from the static sync event so the static event does not hold this
            // activity; a paused screen stays subscribed so a sync end is still received.
            SFASync.SyncEndEvent -= SFASync_SyncEndEvent;

            base.OnDestroy();
        }

        /// <summary>
        /// Runs on every resume, including the first one after OnCreate, but reloads only when the
        /// shared App flag asks for it.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();

            this.OrderStatus_Loaded();
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Builds new worker instances on every call, so a retry, a reload or a post-sync refresh
        /// starts from fresh workers rather than rerunning an existing one.
        /// </summary>
        private void Start()
        {
            this.actSyncEnd = new Action(this.syncEndDispatcher);

            this.SQLiteBackgroundWorker = new BackgroundWorker();
            this.SQLiteBackgroundWorker.DoWork += SQLiteBackgroundWorker_DoWork;
            this.SQLiteBackgroundWorker.RunWorkerCompleted += SQLiteBackgroundWorker_RunWorkerCompleted;
            this.SQLiteBackgroundWorker.RunWorkerAsync();

            this.QueryRequestTypeWorker = new BackgroundWorker();
            this.QueryRequestTypeWorker.RunWorkerCompleted += this.SQLiteBackgroundWorker_next;
        }

        /// <summary>
        /// The query does not run on the worker thread: it is posted to the main looper, where the
        /// progress dialog is shown and DAL_WORKFLOW fills DataList.
        /// </summary>
        private void SQLiteBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            new Handler(this.MainLooper).Post(() =>
            {
                try
                {
                    this._pd = taldaLor.SFA.Android.Src.Common.ProgressUtil.GetShowingProgressDialog(
                        this, false, this.Resources.GetString(Resource.String.progress_loading_message));
                    this.hasError = false;
                    var wfManager = new DAL_WORKFLOW();
                    DataList = wfManager.SelectMyRequest();
                }
                catch (Exception ex)
                {
                    // Counts this failure for the retry check in RunWorkerCompleted and closes the
                    // dialog opened for this attempt.
                    this.times++;
                    this.hasError = true;
                    Log.Exception(ex);

                    taldaLor.SFA.Android.Src.Common.ProgressUtil.DismissProgressDialog(this._pd);
                }
            });
        }

        private void SQLiteBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // This post is queued on the same looper after the one DoWork made before returning,
            // so hasError and DataList reflect this attempt when it runs.
            new Handler(this.MainLooper).Post(() =>
            {
                try
                {
                    // Example: the first failure sets times to 1 and the second to 2, and both are
                    // retried; the third sets times to 3, so the list is bound to whatever
                    // DataList holds, and a null list shows no rows.
                    if (this.hasError && this.times < 3)
                    {
                        this.Start();

                        return;
                    }

                    this.listView.Adapter = new WorkFlowAdapter(this, DataList);

                    taldaLor.SFA.Android.Src.Common.ProgressUtil.DismissProgressDialog(this._pd);
                }
                catch (Exception ex)
                {
                    Log.Exception(ex);
                }
            });
        }

        private void SFASync_SyncEndEvent(object sender, EventArgs e)
        {
            // The sync passes its success flag as the event sender, so sender must be a boxed
            // bool.
            isSyncSuccess = (bool)sender;
            // Posting to the main looper makes the dialog work in syncEndDispatcher run on the UI
            // thread.
            new Handler(this.MainLooper).Post(this.actSyncEnd);
        }

        private async void syncEndDispatcher()
        {
            try
            {
                // Unsubscribing first means a later sync end is handled only after StartSync
                // subscribes again.
                this.ReleaseSyncEvent();

                taldaLor.SFA.Android.Src.Common.ProgressUtil.DismissProgressDialog(this._pd);

                if (!isSyncSuccess)
                {
                    this.OnCreateDialog(Resource.String.notify_sync_fail).Show();
                }
                else
                {
                    this.OnCreateDialog(Resource.String.notify_sync_success).Show();

                    // Only a successful sync reloads the list from the local database.
                    Start();
                }
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        private async void btnRefresh_Click()
        {
            await this.StartSync();
        }

        private void InitView()
        {
            this.listView = FindViewById<ListView>(Resource.Id.request_view_lsv);
            var btnRefresh = FindViewById<Button>(Resource.Id.request_view_sync_button);
            this.btnNew = FindViewById<Button>(Resource.Id.request_view_new_button);

            btnRefresh.Click += clickListener;
            this.btnNew.Click += clickListener;

            this.listView.ItemClick += listView_ItemClick;

            var navigationBar = FindViewById<SFANavigationBar>(Resource.Id.top_bar);
            navigationBar.BackClick += (sender, e) =>
            {
                this.Finish();
            };
        }

        /// <summary>
        /// Returns true as soon as the sync has been started, not when it finishes; the outcome
        /// arrives later through SyncEndEvent.
        /// </summary>
        public async Task<bool> StartSync()
        {
            try
            {
                if (!this.IsNetworkAvailable())
                {
                    this.OnCreateDialog(Resource.String.alert_msg_devicenotnetwork_msg).Show();

                    return false;
                }

                // Closes any dialog still showing before opening the sync dialog, so _pd refers to
                // a single progress dialog.
                taldaLor.SFA.Android.Src.Common.ProgressUtil.DismissProgressDialog(this._pd);
                this._pd = taldaLor.SFA.Android.Src.Common.ProgressUtil.GetShowingProgressDialog(
                    this, false, this.Resources.GetString(Resource.String.progress_sync_message));

                // Subscribing before SFASync.StartSync is called means an end event raised early
                // is still received.
                RegisterSyncEvent();

                var config = new SyncConfig();
                config.LoadConfig();

                SFASync.Config = config;
                config.SYNC_MODE = SyncMode.Normal;
                config.DOWNLOAD_TYPE = DownloadTypeEnum.WorkFlow;

                SFASync.StartSync();

                return true;
            }
            catch (Exception ex)
            {
                // Any exception closes the progress dialog and reports false.
                taldaLor.SFA.Android.Src.Common.ProgressUtil.DismissProgressDialog(this._pd);

                Log.Exception(ex);

                return false;
            }
        }

        private void OrderStatus_Loaded()
        {
            // App.IsNeedReloadMyRequest is shared static state; it is cleared after one reload so
            // later resumes do not query again.
            if (App.IsNeedReloadMyRequest)
            {
                Start();
                App.IsNeedReloadMyRequest = false;
            }
        }

        private void listView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            try
            {
                // The position indexes DataList, the same collection that was handed to the
                // adapter.
                var request = DataList[e.Position];
                if (null != request)
                {
                    // The detail screen receives the request's ID and Name under the "taskid" and
                    // "title" extras.
                    var intent = new Intent().SetClass(this, typeof(RequestDetailActivity));
                    intent.PutExtra("taskid", request.ID);
                    intent.PutExtra("title", request.Name);

                    this.StartActivity(intent);
                }
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        private void clickListener(object sender, EventArgs e)
        {
            var btn = sender as View;
            // Both buttons share this listener and are told apart by view id.
            switch (btn.Id)
            {
                case Resource.Id.request_view_sync_button:
                    this.btnRefresh_Click();
                    break;
                case Resource.Id.request_view_new_button:
                    // QueryRequestTypeWorker has no DoWork handler, so this call only raises its
                    // completion handler, SQLiteBackgroundWorker_next.
                    this.QueryRequestTypeWorker.RunWorkerAsync();
                    break;
            }
        }

        private void SQLiteBackgroundWorker_next(object sender, RunWorkerCompletedEventArgs e)
        {
            new Handler(this.MainLooper).Post(() =>
            {
                try
                {
                    var wfManager = new DAL_WORKFLOW();
                    ObservableCollection<MyRequestType> typeList = wfManager.SelectRequestType();

                    var dialog = new SFADialog(this);

                    // There is one label per type, in the same order as typeList, so the checked
                    // position maps straight back to a type.
                    string[] typeStrList = new string[typeList.Count];
                    for (int i = 0; i < typeList.Count; i++)
                    {
                        typeStrList[i] = typeList[i].FORMATNAMECODE;
                    }

                    dialog.SetTitle(base.GetString(Resource.String.new_request_button));
                    // The first type starts checked, so confirming without a tap picks index 0.
                    dialog.SingleCheckedPosition = 0;
                    dialog.SetSingleChoiceItems(typeStrList, 0, null);
                    dialog.SetNegativeButton(base.GetString(Resource.String.common_cancel), (s, args) =>
                    {
                        dialog.Dismiss();
                    });
                    dialog.SetPositiveButton(base.GetString(Resource.String.common_confirm), (s, args) =>
                    {
                        // An empty type list leaves nothing to pick, so confirm then only closes
                        // the dialog.
                        if (null != typeList && typeList.Count > 0)
                        {
                            var item = typeList[dialog.SingleCheckedPosition];
                            // The chosen type is handed on through App's static fields, not
                            // through intent extras.
                            App.CurrRequestType = item.ID;
                            App.CurrRequestTypeName = item.FORMATNAMECODE;

                            this.StartActivity(
                                new Intent().SetClass(this, typeof(RequestFormActivity)));
                        }
                        dialog.Dismiss();
                    });

                    dialog.Show();
                }
                catch (Exception ex)
                {
                    Log.Exception(ex);
                }
            });
        }

        public override void OnBackPressed()
        {
            base.OnBackPressed();
        }

        private void RegisterSyncEvent()
        {
            // Removing the handler before adding it keeps a single subscription when StartSync
            // runs more than once.
            SFASync.SyncEndEvent -= SFASync_SyncEndEvent;
            SFASync.SyncEndEvent += SFASync_SyncEndEvent;
        }

        private void ReleaseSyncEvent()
        {
            SFASync.SyncEndEvent -= SFASync_SyncEndEvent;
        }
        #endregion

    }
}
