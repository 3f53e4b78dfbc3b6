/*
 * Shows the local sync queue and the visit photos waiting to upload in two tabs, and drives
 * business-data sync, photo uploads and a separate pricing service. Button handlers check the
 * network and then either call SyncData or start photo uploads that refresh the photo list.
 * SyncData routes SynclogBLL's start, progress and completion callbacks through a Handler into one
 * progress dialog and the result dialogs. Tapping a Hold entry loads that held visit, its
 * customer, orders and measures into App's static state and opens the task list. The pricing
 * service is bound in OnCreate and reached through Messengers, and its replies are handled by
 * ServiceCallBackHandler.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using taldaLor.SFA.Shared.BLL;
using taldaLor.SFA.Shared.DAL;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.Sync;
using taldaLor.SFA.Shared.Utility;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using taldaLor.SFA.Android.UserControls;
using taldaLor.SFA.Android.Utility;
using taldaLor.Pricing.Service;

namespace taldaLor.SFA.Android.Src.Common
{
    /// <summary>
    /// Portrait only. The listed configuration changes are handled in place, so the activity, its
    /// service binding, handlers and dialogs are not recreated when orientation, keyboard, screen
    /// size or layout direction change.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.KeyboardHidden | ConfigChanges.ScreenSize | ConfigChanges.LayoutDirection)]
    public class SyncLogActivity : SFABaseActivity
    {
        #region params

        /// <summary>
        /// One business-logic instance for the screen. SyncData reassigns its three callbacks on
        /// every call, so only the latest call's handler and syncMode receive results.
        /// </summary>
        private SynclogBLL _synclogBll = new SynclogBLL();
        /// <summary>
        /// The same list instance is handed to SyncLogAdapter in InitSyncData, so clearing it and
        /// notifying the adapter switches the list to the placeholder row.
        /// </summary>
        private IList<SyncDataQueueInfo> _allDataList = new List<SyncDataQueueInfo>();

        /// <summary>
        /// Dialog ids for ShowDialog and OnCreateDialog. Any other id, such as a string resource
        /// id, falls to the default case and is shown as that string.
        /// </summary>
        private const int DialogOk = 1;
        private const int DialogError = 2;
        private const int DialogNoData = 3;

        TextView businessData;
        TextView photoStream;
        TabHost tabHost;

        Button _btnUpdate;
        Button _btnUpload;
        Button btn_sync_price;
        ListView _listviewSynclog;
        ListView _listview_syncPhoto;

        /// <summary>
        /// The collection given to SyncPhotoAdapter. RefreshPhotoList changes its contents in place
        /// rather than replacing it, so the adapter keeps reading the same instance.
        /// </summary>
        ObservableCollection<VisitPhotoView> _photos;
        SyncLogAdapter _allAdapter;
        SyncPhotoAdapter _photoAdapter;
        /// <summary>
        /// Resets the hidden tap counter. Message 10001, posted one second after each tap, sets the
        /// tapped view's Tag back to 1.
        /// </summary>
        global::Android.OS.Handler mainHandler;

        /// <summary>
        /// Photos captured just before an upload from the log tab. The sync completion callback
        /// uploads exactly this snapshot.
        /// </summary>
        private ObservableCollection<VisitPhotoView> syncLogPhotos;

        /// <summary>
        /// Set by the upload button so the completion callback shows the Total/Succeed/Failed
        /// summary and uploads syncLogPhotos instead of showing the plain OK or error dialog. The
        /// callback resets it as soon as it reads it.
        /// </summary>
        private bool isClickUploadButton = false;
        #endregion

        #region override Activity -> OnCreate

        /// <summary>
        /// Builds the tabs and lists, wires the buttons and the hidden re-sync trigger, loads both
        /// lists, binds the price service and clears visit state. Any exception is only logged,
        /// which can leave the screen partly set up.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            try
            {
                base.OnCreate(bundle);
                SetContentView(Resource.Layout.SyncLog);
                initTabWidget();
                initTabHost();
                _listviewSynclog = FindViewById<ListView>(Resource.Id.ListViewSynclog);
                // Removing the handler before adding it keeps it attached only once.
                _listviewSynclog.ItemClick -= _listviewSynclog_ItemClick;
                _listviewSynclog.ItemClick += _listviewSynclog_ItemClick;
                _listview_syncPhoto = FindViewById<ListView>(Resource.Id.ListView_syncPhoto);
                _btnUpdate = FindViewById<Button>(Resource.Id.btn_update);
                _btnUpload = FindViewById<Button>(Resource.Id.btn_upload);
                btn_sync_price = FindViewById<Button>(Resource.Id.btn_sync_price);
                _btnUpdate.Click += _btnUpdate_Click;
                _btnUpload.Click += _btnUpload_Click;
                btn_sync_price.Click += _btnSync_price;

                var navigationbutton = this.FindViewById<SFANavigationBar>(Resource.Id.btnNavigation);
                navigationbutton.BackClick += (sender, e) => { Finish(); };
                navigationbutton.NextButtonVisible = false;
                // Runs on the UI thread because the Handler is created here. msg.Obj carries the
                // tapped FrameLayout whose counter is reset.
                mainHandler = new global::Android.OS.Handler(delegate (Message msg)
                {
                    FrameLayout obj = (FrameLayout)msg.Obj;
                    obj.Tag = 1;
                });
                // Hidden trigger: six taps, each within one second of the previous one, reveal the
                // Next button. Trace: on the first tap Tag is null and is set to 1, count is 1,
                // and Tag becomes 2. After the fifth tap Tag is 6, so the sixth tap reads 6, shows
                // Next and makes the area unclickable. A pause of over a second lets the delayed
                // message reset Tag to 1.
                navigationbutton.FindViewById<FrameLayout>(Resource.Id.btnSettingSyncPageTriggerArea).Click += delegate (object sender, EventArgs e)
                {
                    // Cancels the pending reset so the count survives while taps keep coming.
                    if (mainHandler.HasMessages(10001))
                        mainHandler.RemoveMessages(10001);
                    FrameLayout click = sender as FrameLayout;
                    if (click.Tag == null)
                        click.Tag = 1;
                    int count = (int)click.Tag;

                    if (count >= 6)
                    {
                        navigationbutton.NextButtonVisible = true;
                        click.Clickable = false;
                    }
                    else
                        click.Tag = ++count;

                    // Re-arms the one-second reset for this view.
                    Message msg = Message.Obtain(mainHandler, 10001, click);
                    mainHandler.SendMessageDelayed(msg, 1000);
                };

                // The Next button, visible only after the hidden trigger, asks for confirmation
                // and then runs a FirstDownload sync, which empties the log list when it succeeds.
                navigationbutton.NextClick += delegate (object sender, EventArgs e)
                {
                    if (!IsNetworkAvailable())
                    {
                        // Passing a string resource id reaches OnCreateDialog's default case,
                        // which uses the id as the dialog message.
                        this.OnCreateDialog(Resource.String.ExceptionWithoutNetwork).Show();
                        return;
                    }

                    SFADialog dialog = new SFADialog(this);
                    dialog.SetTitle(Resource.String.ReSyncTitle);
                    dialog.SetMessage(Resource.String.ReSync);
                    dialog.SetPositiveButton(Resource.String.StringOk, (o, b) =>
                    {
                        try
                        {
                            SyncData(SyncMode.FirstDownload);
                        }
                        catch (Exception exception)
                        {
                            Log.Exception(exception, "N/A");
                        }
                    });
                    dialog.SetNegativeButton(Resource.String.Cancel, (obj, args) => { });

                    dialog.Show();
                };

                // Must run after both list views are found, because it assigns their adapters.
                InitSyncData();

                // The connection and messenger must exist before binding. The connection sets
                // remoteMessenter once the service connects.
                priceServiceConnection = new PriceServiceConnection(this);
                messenger = new global::Android.OS.Messenger(new ServiceCallBackHandler(this));

                bindPriceService();

                // Entering this screen starts with fresh barcode state and cleared local visit
                // data. LoadHoldData repopulates App's visit state when a held entry is opened.
                App.BarcodeInfo = new BarcodeInfo();

                SFALocalDataHelper.ClearVisitData();
            }
            catch (Exception unhandledException)
            {
                Log.Exception(unhandledException, "N/A");
            }
        }

        /// <summary>
        /// Both tab headers are inflated from the same layout. The left and right selectors give
        /// the first and last tab their distinct backgrounds.
        /// </summary>
        private void initTabWidget()
        {
            businessData = (TextView)global::Android.Views.LayoutInflater.From(this).Inflate(Resource.Layout.TabSyncHeader, null);
            businessData.SetText(Resource.String.BUSINESSDATA);
            businessData.SetBackgroundResource(Resource.Drawable.tab_selector_l);
            photoStream = (TextView)global::Android.Views.LayoutInflater.From(this).Inflate(Resource.Layout.TabSyncHeader, null);
            photoStream.SetBackgroundResource(Resource.Drawable.tab_selector_r);
            photoStream.SetText(Resource.String.PhotoSteam);
        }

        /// <summary>
        /// Setup must be called before AddTab. The loop then applies the left or right selector to
        /// each tab's child view; with the two tabs added here, the centre selector branch is not
        /// reached.
        /// </summary>
        private void initTabHost()
        {
            tabHost = (TabHost)FindViewById(Resource.Id.tabhost);
            tabHost.Setup();
            tabHost.AddTab(tabHost.NewTabSpec("tab1").SetIndicator(businessData).SetContent(Resource.Id.content1));
            tabHost.AddTab(tabHost.NewTabSpec("tab2").SetIndicator(photoStream).SetContent(Resource.Id.content2));
            for (int i = 0; i < tabHost.TabWidget.ChildCount; i++)
            {
                View currentViewPage = tabHost.TabWidget.GetChildTabViewAt(i);
                if (i == 0)
                {
                    currentViewPage.SetBackgroundResource(Resource.Drawable.tab_selector_l);
                }
                else if (i == tabHost.TabWidget.ChildCount - 1)
                {
                    currentViewPage.SetBackgroundResource(Resource.Drawable.tab_selector_r);
                }
                else
                {
                    currentViewPage.SetBackgroundResource(Resource.Drawable.tab_selector_c);
                }
            }
        }

        /// <summary>
        /// Reloads both data sources and creates new adapters over them, replacing _allDataList,
        /// _photos and both adapters together so positions stay aligned. It runs at startup and
        /// after each sync completes.
        /// </summary>
        void InitSyncData()
        {
            _allDataList = SyncDataQueue.Search(string.Empty);
            _allAdapter = new SyncLogAdapter(this, _allDataList);
            _photos = new DAL_VisitPhoto().GetPhotoNeedUpload();
            _photoAdapter = new SyncPhotoAdapter(this, _photos);
            _listviewSynclog.Adapter = _allAdapter;
            _listview_syncPhoto.Adapter = _photoAdapter;
        }
        #endregion
        #region Event

        /// <summary>
        /// What Upload does depends on the selected tab: tab 0 syncs the log queue, the other tab
        /// uploads photos.
        /// </summary>
        void _btnUpload_Click(object sender, EventArgs e)
        {
            try
            {
                if (!IsNetworkAvailable())
                {
                    this.OnCreateDialog(Resource.String.ExceptionWithoutNetwork).Show();
                    return;
                }

                if (tabHost.CurrentTab == 0)
                {
                    // Entries still to send are those that are neither Hold nor Submitted, such as
                    // Unsubmitted and Pending. For example, the statuses [Hold, Submitted,
                    // Pending] give a count of 1, which starts a sync.
                    var count= _allDataList.Count(t => t.SyncStatus != SyncDataStatus.Hold && t.SyncStatus != SyncDataStatus.Submitted); 
                    if (count == 0)
                    {
                        // Even with no queue entries to send, photo upload still runs, with null
                        // passed instead of a list, and the no-data dialog is shown right away.
                        // Each upload callback refreshes the photo list unless the activity is
                        // finishing.
                        new Handler(this.MainLooper).Post(new Action(() =>
                        {
                            DAL_VisitPhoto DAL_VisitPhoto = new DAL_VisitPhoto();
                            DAL_VisitPhoto.UploadPhotos(true, null, (index, status) =>
                            {
                                if (!this.IsFinishing)
                                {
                                    this.RefreshPhotoList();
                                }
                            });
                        }));

                        this.ShowDialog(DialogNoData);
                        return;
                    }

                    // The snapshot is taken before the sync so the completion callback uploads
                    // these photos.
                    this.syncLogPhotos = new DAL_VisitPhoto().GetSyncLogPhoto();
                    this.isClickUploadButton = true;
                    SyncData(SyncMode.Normal);
                }
                else
                {
                    // _photos is the list last loaded by InitSyncData or RefreshPhotoList.
                    if (this._photos.Count == 0)
                    {
                        this.ShowDialog(DialogNoData);
                    }
                    else
                    {
                        new Handler(this.MainLooper).Post(new Action(() =>
                        {
                            DAL_VisitPhoto DAL_VisitPhoto = new DAL_VisitPhoto();
                            // Each progress callback reloads the photo list, so rows change state
                            // as uploads complete.
                            DAL_VisitPhoto.UploadPhotos(true, null, (index, status) =>
                            {
                                if (!this.IsFinishing)
                                {
                                    this.RefreshPhotoList();
                                }
                            });
                        }));
                    }
                }
            }
            catch (Exception unhandledException)
            {
                Log.Exception(unhandledException, "N/A");
            }
        }

        /// <summary>
        /// Safe to call from any thread, because the reload and the Clear/Add steps run on the UI
        /// thread. Changing the adapter's own collection in place and calling NotifyDataSetChanged
        /// redraws the list. An empty result shows the placeholder row.
        /// </summary>
        public void RefreshPhotoList()
        {
            this.RunOnUiThread(new Action(() =>
            {
                DAL_VisitPhoto dal_VisitPhoto = new DAL_VisitPhoto();
                ObservableCollection<VisitPhotoView> newPhoto = dal_VisitPhoto.GetPhotoNeedUpload();
                this._photos.Clear();
                foreach (VisitPhotoView item in newPhoto)
                {
                    this._photos.Add(item);
                }

                this._photoAdapter.NotifyDataSetChanged();
            }));
        }

        /// <summary>
        /// Runs a normal sync without taking a photo snapshot or setting isClickUploadButton. Its
        /// completion therefore shows the OK or error dialog.
        /// </summary>
        void _btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                if (!IsNetworkAvailable())
                {
                    this.OnCreateDialog(Resource.String.ExceptionWithoutNetwork).Show();
                    return;
                }

                SyncData(SyncMode.Normal);
            }
            catch (Exception unhandledException)
            {
                Log.Exception(unhandledException, "N/A");
            }
        }

        #endregion

        #region Sync
        /// <summary>
        /// Shared by business sync and the price engine requests. loadCache and clearCache replace
        /// it with a new dialog, and SyncData reuses whatever instance exists.
        /// </summary>
        SFADialog _progressDialog;
        /// <summary>
        /// Subscribes to SynclogBLL's callbacks, then starts the sync. The Handler runs the steps
        /// in order on its thread: What 0 shows the progress dialog, 1 updates its text, and 2
        /// dismisses it, shows the result and reloads the lists. The lambdas capture syncMode.
        /// </summary>
        void SyncData(SyncMode syncMode)
        {
            if (_progressDialog == null)
            {
                _progressDialog = new SFADialog(this, true);
                _progressDialog.SetCancelable(false);
            }

            // The Handler is created on the calling thread, which is the UI thread for button and
            // dialog clicks, so messages sent from the sync callbacks are handled there.
            var syncHandler = new Handler(message =>
            {
                switch (message.What)
                {
                    case 0:
                        {
                            _progressDialog.SetCancelable(false);
                            _progressDialog.SetMessage(GetString(Resource.String.BusinessdataSyncBegin));
                            _progressDialog.Show();
                        }
                        break;
                    case 1:
                    {
                            var bundle = message.Data;
                            var msg = bundle.GetString("ProgressMsg");
                            // The progress text from the business layer is a format string, and
                            // ProgressItemName fills its {0}.
                            _progressDialog.SetMessage(string.Format(msg, GetString(Resource.String.ProgressItemName)));
                        }

                        break;
                    case 2:
                        {
                            var bundle = message.Data;
                            var result = bundle.GetBoolean("SyncResult");

                            if (this.IsFinishing == false)
                            {
                                if (_progressDialog.IsShowing && this._progressDialog.IsShowing) { _progressDialog.Dismiss(); }
                            }

                            // On failure the DataUnSync warning is shown. On success after
                            // FirstDownload the log list is emptied first. Either way,
                            // InitSyncData then reloads both lists from storage.
                            if (result == false)
                            {
                                this.ShowDialog(DialogError);
                            }
                            else
                            {
                                if (syncMode == SyncMode.FirstDownload)
                                    _allDataList.Clear();

                                _allAdapter.NotifyDataSetChanged();
                                this.ShowDialog(DialogOk);
                            }
                            InitSyncData();
                        }
                        break;
                }
            });
            // Each callback only posts a message, so the callbacks can be raised from a background
            // thread.
            _synclogBll.SyncStart = () => { syncHandler.SendEmptyMessage(0); };
            _synclogBll.SyncProgress = (msg) =>
            {
                var message = syncHandler.ObtainMessage(1);
                var bundle = new Bundle();
                bundle.PutString("ProgressMsg", msg);
                message.Data = bundle;
                message.SendToTarget();
            };
            // Posted to the main looper so dialogs and list changes happen on the UI thread. The
            // progress dialog is dismissed here as well as in case 2.
            _synclogBll.SyncLogCompleted = (result, msg) =>
            {
                new Handler(this.MainLooper).Post(new Action(() =>
                {
                    if (this.IsFinishing==false)
                    {
                    if (_progressDialog != null && _progressDialog.IsShowing) { _progressDialog.Dismiss(); }
                    }

                    if (!isClickUploadButton)
                    {
                        var message = syncHandler.ObtainMessage(2);
                        var bundle = new Bundle();
                        bundle.PutBoolean("SyncResult", result);
                        message.Data = bundle;
                        message.SendToTarget();
                    }
                    else
                    {
                        isClickUploadButton = false;
                        string alterMsg = string.Empty;
                        try
                        {
                            // A null msg carries no upload summary, so it falls back to the normal
                            // What 2 path.
                            if (msg == null)
                            {
                                var message = syncHandler.ObtainMessage(2);
                                var bundle = new Bundle();
                                bundle.PutBoolean("SyncResult", result);
                                message.Data = bundle;
                                message.SendToTarget();

                                return;
                            }

                            // ShowUploadLogResult receives Total, Succeed and Failed as {0}, {1}
                            // and {2}, for example 5, 4 and 1.
                            SyncResultEventArgs args = msg as SyncResultEventArgs;
                            alterMsg = GetString(Resource.String.ShowUploadLogResult);
                            alterMsg = string.Format(alterMsg, args.Total, args.Succeed, args.Failed);
                            if (result)
                            {
                                if (syncMode == SyncMode.FirstDownload)
                                _allDataList.Clear();
                                _allAdapter.NotifyDataSetChanged();
                            }

                            SFADialog dialog = new SFADialog(this);
                            dialog.SetTitle(Resource.String.WarnningDialogTitle);
                            dialog.SetMessage(alterMsg);
                            dialog.SetCancelable(false);
                            dialog.SetPositiveButton(Resource.String.post_button_cancel, (sender, e) => { });
                            dialog.Create().Show();
                            // Uploads the photo snapshot taken when Upload was pressed and
                            // refreshes the photo list on each callback.
                            DAL_VisitPhoto daL_VisitPhoto = new DAL_VisitPhoto();
                            daL_VisitPhoto.UploadPhotos(true, this.syncLogPhotos, (index, status) =>
                            {
                                if (!this.IsFinishing)
                                {
                                    this.RefreshPhotoList();
                                }
                            });
                            // Reloads both lists and replaces both adapters.
                            this.InitSyncData();
                        }
                        catch (Exception unhandledException)
                        {
                            // Any exception in the summary path is logged after the progress
                            // dialog is dismissed.
                            if (this.IsFinishing == false)
                            {
                                if (_progressDialog != null && _progressDialog.IsShowing) { _progressDialog.Dismiss(); }
                            }

                            Log.Exception(unhandledException, "N/A");
                        }
                    }
                }));


            };

            // Must come after the callbacks are assigned so start, progress and completion reach
            // this call's handler.
            _synclogBll.SyncData(syncMode);
        }
        #endregion

        #region Dialog
        /// <summary>
        /// Builds the dialog for each id used with ShowDialog; Android keeps it as a managed dialog
        /// and reuses it for later calls with that id. Direct OnCreateDialog(...).Show() calls get
        /// a new dialog each time. Returns null only if building throws.
        /// </summary>
        protected override Dialog OnCreateDialog(int id)
        {
            try
            {
                switch (id)
                {
                    case DialogOk:
                        {
                            SFADialog dialog = new SFADialog(this);
                            dialog.SetTitle(Resource.String.WarnningDialogTitle);
                            dialog.SetMessage(Resource.String.UploadCompleted);
                            dialog.SetCancelable(false);
                            dialog.SetPositiveButton(Resource.String.post_button_cancel, (sender, e) => { });

                            return dialog.Create();
                        }
                    case DialogError:
                        {
                            SFADialog dialog = new SFADialog(this);
                            dialog.SetTitle(Resource.String.WarnningDialogTitle);
                            dialog.SetMessage(Resource.String.DataUnSyncWarnning);
                            dialog.SetCancelable(false);
                            dialog.SetPositiveButton(Resource.String.post_button_cancel, (sender, e) => { });

                            return dialog.Create();
                        }
                    case DialogNoData:
                        {
                            SFADialog dialog = new SFADialog(this);
                            dialog.SetTitle(Resource.String.WarnningDialogTitle);
                            dialog.SetMessage(Resource.String.NoNeedToUpload);
                            dialog.SetCancelable(false);
                            dialog.SetPositiveButton(Resource.String.post_button_cancel, (sender, e) => { });

                            return dialog.Create();
                        }
                    default:
                        {
                            SFADialog dialog = new SFADialog(this);
                            dialog.SetTitle(Resource.String.WarnningDialogTitle);
                            // Here id is a string resource id, such as ExceptionWithoutNetwork or
                            // a price-service message, rather than one of the constants.
                            dialog.SetMessage(id);
                            dialog.SetCancelable(false);
                            dialog.SetPositiveButton(Resource.String.post_button_cancel, (sender, e) => { });

                            return dialog.Create();
                        }
                }
            }
            catch (Exception unhandledException)
            {
                Log.Exception(unhandledException, "N/A");
            }
            return null;
        }
        #endregion

        #region List View Item Click

        /// <summary>
        /// Every row is enabled, including the placeholder, so the placeholder is recognised by its
        /// "0" Tag and ignored. Only Hold entries open a visit.
        /// </summary>
        void _listviewSynclog_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            try
            {
                View convertView = e.View;
                if (convertView.Tag != null && convertView.Tag.Equals("0"))
                {
                    return;
                }

                if (_allDataList == null)
                {
                    return;
                }
                // e.Position indexes straight into _allDataList. InitSyncData always replaces the
                // list and the adapter together, which keeps positions aligned.
                SyncDataQueueInfo syncDataQueueInfo = _allDataList[e.Position];
                if (syncDataQueueInfo != null && syncDataQueueInfo.SyncStatus == SyncDataStatus.Hold)
                {
                    LoadHoldData(syncDataQueueInfo);
                }
            }
            catch (Exception ex)
            {
                Log.Exception(ex, "N/A");
            }
        }

        /// <summary>
        /// Loads a held visit into App's static state and opens the task list in hold mode.
        /// VisitInfo and VisitCustomerInfo must be loaded first, because the later lookups use
        /// their IDs and delivery type.
        /// </summary>
        private void LoadHoldData(SyncDataQueueInfo syncDataQueueInfo)
        {
            // The first comma-separated field is the visit ID. For example, "abc,2" gives "abc".
            string[] holdKeyStatus = syncDataQueueInfo.KeyValueAndSyncStatus.Split(new char[] { ',' });
            string visitID = holdKeyStatus[0];
            App.VisitInfo = new DAL_VISIT().GetVisit(visitID);
            // Either phone-order visit type sets the call type to PhoneOrder, and every other type
            // is InStore.
            if (new List<VisitTypeEnum> { VisitTypeEnum.OnRoutePhoneOrder, VisitTypeEnum.OffRoutePhoneOrder }.Contains(App.VisitInfo.VISITTYPE))
            {
                App.CallType = "PhoneOrder";
            }
            else
            {
                App.CallType = "InStore";
            }
            App.VisitInfo.IsHold = true;

            App.VisitCustomerInfo = new DAL_CUSTOMER().GetCustomer(App.VisitInfo.CUSTOMER_ID);
            // Chain and promotion data are loaded only when the trimmed delivery type is not "DD".
            // For "DD" customers the chain fields keep the values GetCustomer returned.
            if (!App.VisitCustomerInfo.DELIVERYTYPE.Trim().Equals("DD"))
            {
                CHAINSVIEW chain = new DAL_CUSTOMER().SearchChains(App.VisitCustomerInfo.CUSTOMER_ID);
                if (chain != null)
                {
                    App.VisitCustomerInfo.CHAINS_ID = chain.CHAINS_ID;
                    App.VisitCustomerInfo.CHAINS_DESCRIPTION = chain.DESCRIPTION;
                }
            }
            if (!App.VisitCustomerInfo.DELIVERYTYPE.Trim().Equals("DD"))
            {
                App.PromotionCurrentAllInfo = new DAL_PROMOTION().LoadPromotionWithCustomerID(App.VisitInfo.CUSTOMER_ID);
                App.PromotionCurrentInfo = App.PromotionCurrentAllInfo;
                if (App.PromotionSelectedList != null)
                {
                    App.PromotionSelectedList.Clear();
                    App.PromotionSelectedList = App.PromotionSelectedList;
                }
            }

            App.StockCountViewList = new DAL_ORDER().SelectHoldStockCount(visitID);

            // Needs VisitCustomerInfo already set, because order conversion reads its delivery
            // type, name and chain.
            this.QueryOrdersToMemory(visitID);
            App.MeasureViewList = new MeasureManager().GetPartMeasurePageInfosHistory(App.VisitInfo.VISIT_ID);
            App.MemoryTaskHead = new DAL_WORKFLOW().GetTaskHead(App.VisitInfo.VISIT_ID);
            App.IsVisitRedOperation = new DAL_Red().IsVisitRed(App.VisitInfo.VISIT_ID);
            App.VisitCustomerInfo.RedInfo = new DAL_Red().GetCustomerRedInfo(App.VisitInfo.CUSTOMER_ID);
            App.IsEnabledRed = new DAL_CFGMOBILE().GetConfigEnabled("Red_Enabled");
            App.IsEnabledCoupon = new DAL_CFGMOBILE().GetConfigEnabled("Coupon_Enabled");
            // A non-numeric customer ID leaves num at 0 for the profile count query.
            int num = 0;
            Int32.TryParse(App.VisitCustomerInfo.CUSTOMER_ID, out num);
            var dalProfile = new Trans_MeasureTransactionSummaryDAL();
            App.ProfileFinishNum = dalProfile.GetCustomerFinishProfileNum(App.User.UserID, num);
            App.SummaryInfo = dalProfile.GetListByVisitID(App.VisitInfo.VISIT_ID);
            // DetailListInfo is built in SummaryInfo order, so index i holds the details for
            // summary i.
            App.DetailListInfo = new List<List<Trans_MeasureTransactionDetail>>();
            foreach (var item in App.SummaryInfo)
            {
                App.DetailListInfo.Add(new Trans_MeasureTransactionDetailDAL().GetList(item.TransactionId));
            }
            App.DetailListInfo = App.DetailListInfo;

            App.ListCtsResults = new DAL_Cooler().GetCtsResult();

            App.IsForwardFromHoldPageForOrders = true;
            App.IsForwardFromHoldPageForTradeReturns = true;
            App.OrderOperateType = "Search";

            var intent = new Intent();
            intent.SetClass(this, typeof(Visit.TaskList));
            intent.PutExtra("NavigationType", "holddata");
            this.StartActivity(intent);
        }

        /// <summary>
        /// Converts each held order header and its lines into an ORDERVIEW with fresh GUID IDs and
        /// stores the result in App.OrderViewList. Headers are titled from 1 through OrderTitle,
        /// and line quantities are totalled into case and each volumes.
        /// </summary>
        private void QueryOrdersToMemory(string strVisitID)
        {
            ObservableCollection<ORDERLINEVIEW> orderlineviews = new ObservableCollection<ORDERLINEVIEW>();
            List<ORDERLINEVIEW> HoldOrderLineList = null;
            ObservableCollection<ORDERHEADERVIEW> HoldOrderHeaderList = new DAL_ORDER().SelectHoldOrderHeader(strVisitID);
            orderlineviews = new DAL_ORDER().SelectHoldOrderLine(strVisitID);
            ObservableCollection<ORDERVIEW> OrderViewList = new ObservableCollection<ORDERVIEW>();
            for (int i = 0; i < HoldOrderHeaderList.Count; i++)
            {
                ORDERVIEW OrderView = new ORDERVIEW();
                ORDERHEADERVIEW Orderheaderview = new ORDERHEADERVIEW();
                // OrderTitle receives i + 1, so the first held order is titled with 1.
                Orderheaderview.Header = string.Format(GetString(Resource.String.OrderTitle), i + 1);
                Orderheaderview.ID = Guid.NewGuid().ToString();
                Orderheaderview.Order_NO = HoldOrderHeaderList[i].Order_NO;
                // Order_Date must parse as a DateTime, and it is rewritten as "yyyy-MM-dd
                // HH:mm:ss". A value that does not parse throws, and the item-click handler logs
                // the exception.
                Orderheaderview.Order_Date = DateTime.Parse(HoldOrderHeaderList[i].Order_Date).ToString("yyyy-MM-dd HH:mm:ss");
                Orderheaderview.ReQ_delivery_Date = HoldOrderHeaderList[i].ReQ_delivery_Date;
                Orderheaderview.Status = HoldOrderHeaderList[i].Status;
                Orderheaderview.Visit_id = HoldOrderHeaderList[i].Visit_id;
                Orderheaderview.Purchase_order = HoldOrderHeaderList[i].Purchase_order;
                Orderheaderview.ADDITIONAL_INFO = HoldOrderHeaderList[i].ADDITIONAL_INFO;
                Orderheaderview.User_id = HoldOrderHeaderList[i].User_id;
                Orderheaderview.OrderType = HoldOrderHeaderList[i].OrderType;
                Orderheaderview.Chain_ID = HoldOrderHeaderList[i].Chain_ID;
                Orderheaderview.Org_id = HoldOrderHeaderList[i].Org_id;
                Orderheaderview.Person_id = HoldOrderHeaderList[i].Person_id;
                Orderheaderview.SapCustomerID = HoldOrderHeaderList[i].SapCustomerID;
                Orderheaderview.OrderTarget = HoldOrderHeaderList[i].OrderTarget;
                // For "DD" customers the code splits Purchase_order only when ';' cuts it into
                // exactly two parts. For example, "P1;S9" gives Purchase_order "P1" and ship-to
                // code "S9". Any other value keeps the whole string.
                if (App.VisitCustomerInfo.DELIVERYTYPE.Trim().Equals("DD"))
                {
                    string[] po = HoldOrderHeaderList[i].Purchase_order.Split(new char[] { ';' });
                    if (po.Count() == 2)
                    {
                        Orderheaderview.Purchase_order = po[0];
                        CUSTOMERSHIPTOVIEW customerShipt = new CUSTOMERSHIPTOVIEW();
                        customerShipt.SHIP_TO_CODE = po[1];
                        customerShipt.CUSTOMER_ID = App.VisitCustomerInfo.CUSTOMER_ID;
                        Orderheaderview.ShopToListSelectedItem = customerShipt;
                    }
                }
                int orderVolCase = 0;
                int orderVolEach = 0;
                ObservableCollection<ORDERLINEVIEW> itemOrderLineViews = new ObservableCollection<ORDERLINEVIEW>();
                // Lines are matched to their header by order number.
                HoldOrderLineList = orderlineviews.Where(t => t.Order_no == HoldOrderHeaderList[i].Order_NO).ToList();
                List<PRODUCTVIEW> productviews = new List<PRODUCTVIEW>();
                // For OrderType "0" or "3", lines are copied with an empty reason code and product
                // views come from the database. Other types keep reason codes and build product
                // views from the lines.
                if (HoldOrderHeaderList[i].OrderType == "0" || HoldOrderHeaderList[i].OrderType == "3")//Fanal Order
                {
                    foreach (ORDERLINEVIEW orderviewLine in HoldOrderLineList)
                    {
                        //Copy a new orderlineviewgetorderlineview
                        ORDERLINEVIEW tempOrderlineview = new ORDERLINEVIEW();
                        // Each copied line gets a new ID and line status "1".
                        tempOrderlineview.ID = Guid.NewGuid().ToString();
                        tempOrderlineview.Order_no = orderviewLine.Order_no;
                        tempOrderlineview.Product_ID = orderviewLine.Product_ID;
                        tempOrderlineview.UOM_code = orderviewLine.UOM_code;
                        tempOrderlineview.Product_code = orderviewLine.Product_code;
                        tempOrderlineview.Quantity_Ordered = orderviewLine.Quantity_Ordered;
                        tempOrderlineview.Free_products = orderviewLine.Free_products;
                        tempOrderlineview.Own_pro_id = string.Empty;
                        tempOrderlineview.Order_line_Status = "1";
                        tempOrderlineview.Promotion_id = orderviewLine.Promotion_id;
                        tempOrderlineview.Promotion_typeID = orderviewLine.Promotion_typeID;
                        tempOrderlineview.Promotion_detail = orderviewLine.Promotion_detail;
                        tempOrderlineview.ItemNo = orderviewLine.ItemNo;
                        tempOrderlineview.ReasonCode = string.Empty;
                        tempOrderlineview.Visit_id = orderviewLine.Visit_id;
                        itemOrderLineViews.Add(tempOrderlineview);

                        tempOrderlineview.ProductName = orderviewLine.ProductName;
                        tempOrderlineview.FormatProductName = orderviewLine.FormatProductName;
                        tempOrderlineview.PROMOTION_REASON = orderviewLine.PROMOTION_REASON;
                        // "CS" quantities add to the case total and every other UOM adds to the
                        // each total. An empty quantity counts as 0, and non-integer text throws.
                        // For example, CS 2, EA 5 and CS 3 give case 5 and each 5.
                        if (tempOrderlineview.UOM_code == "CS")
                        {
                            orderVolCase += string.IsNullOrEmpty(tempOrderlineview.Quantity_Ordered) ? 0 : int.Parse(tempOrderlineview.Quantity_Ordered);
                        }
                        else
                        {
                            orderVolEach += string.IsNullOrEmpty(tempOrderlineview.Quantity_Ordered) ? 0 : int.Parse(tempOrderlineview.Quantity_Ordered);
                        }
                    }
                    // For these order types the product views are loaded per order number rather
                    // than built from the lines.
                    productviews = new DAL_ORDER().SelectHoldFormatOrderLine(HoldOrderHeaderList[i].Order_NO);
                }
                else
                {
                    foreach (ORDERLINEVIEW orderlineview in HoldOrderLineList)
                    {
                        //Copy a new orderlineviewgetorderlineview
                        ORDERLINEVIEW tempOrderlineview = new ORDERLINEVIEW();
                        tempOrderlineview.ID = Guid.NewGuid().ToString();
                        tempOrderlineview.Order_no = orderlineview.Order_no;
                        tempOrderlineview.Product_ID = orderlineview.Product_ID;
                        tempOrderlineview.UOM_code = orderlineview.UOM_code;
                        tempOrderlineview.Product_code = orderlineview.Product_code;
                        tempOrderlineview.Quantity_Ordered = orderlineview.Quantity_Ordered;
                        tempOrderlineview.Free_products = orderlineview.Free_products;
                        tempOrderlineview.Own_pro_id = string.Empty;
                        tempOrderlineview.Order_line_Status = "1";
                        tempOrderlineview.Promotion_id = orderlineview.Promotion_id;
                        tempOrderlineview.Promotion_typeID = orderlineview.Promotion_typeID;
                        tempOrderlineview.Promotion_detail = orderlineview.Promotion_detail;
                        tempOrderlineview.ItemNo = orderlineview.ItemNo;
                        tempOrderlineview.ReasonCode = orderlineview.ReasonCode;
                        tempOrderlineview.ReasonName = orderlineview.ReasonName;
                        tempOrderlineview.Visit_id = orderlineview.Visit_id;
                        itemOrderLineViews.Add(tempOrderlineview);

                        tempOrderlineview.ProductName = orderlineview.ProductName;
                        tempOrderlineview.FormatProductName = orderlineview.FormatProductName;
                        tempOrderlineview.PROMOTION_REASON = orderlineview.PROMOTION_REASON;
                        if (tempOrderlineview.UOM_code == "CS")
                        {
                            orderVolCase += string.IsNullOrEmpty(tempOrderlineview.Quantity_Ordered) ? 0 : int.Parse(tempOrderlineview.Quantity_Ordered);
                        }
                        else
                        {
                            orderVolEach += string.IsNullOrEmpty(tempOrderlineview.Quantity_Ordered) ? 0 : int.Parse(tempOrderlineview.Quantity_Ordered);
                        }
                        // For other order types each line also becomes a selected-product entry
                        // carrying its quantity as EA plus its reason and promotion. Descriptive
                        // fields not present on the line are set to "".
                        PRODUCTVIEW productview = new PRODUCTVIEW();//Selected Products
                        productview.PRODUCT_ID = orderlineview.Product_ID;
                        productview.CODE = orderlineview.Product_code;
                        productview.DESCRIPTION = orderlineview.FormatProductName;
                        productview.ProductGroupId = "";
                        productview.BRAND_CODE = "";
                        productview.Taste_ID = "";
                        productview.DENOMINATOR = "";
                        productview.ean_code = "";
                        productview.EA = orderlineview.Quantity_Ordered;
                        productview.ReasonCode = orderlineview.ReasonCode;
                        productview.ReasonName = orderlineview.ReasonName;
                        productview.FORMATDESCRIPTION = orderlineview.FormatProductName;
                        productview.PROMOTION_SELECTED = orderlineview.Promotion_id;
                        productview.PROMOTION_REASON = orderlineview.PROMOTION_REASON;
                        productviews.Add(productview);
                    }
                }

                Orderheaderview.CustomerName = App.VisitCustomerInfo.NAME;
                Orderheaderview.CustomerCode = App.VisitCustomerInfo.CODE;
                Orderheaderview.CustomerID = App.VisitCustomerInfo.CUSTOMER_ID;

                // A "DD" customer without a chain description uses its own name as distributor,
                // and all others use the chain description.
                if (App.VisitCustomerInfo.DELIVERYTYPE.Trim().Equals("DD") && string.IsNullOrEmpty(App.VisitCustomerInfo.CHAINS_DESCRIPTION))
                {
                    Orderheaderview.Distributor = App.VisitCustomerInfo.NAME;
                }
                else
                {
                    Orderheaderview.Distributor = App.VisitCustomerInfo.CHAINS_DESCRIPTION;
                }

                Orderheaderview.OrderVolCase = orderVolCase.ToString();
                Orderheaderview.OrderVolEach = orderVolEach.ToString();
                Orderheaderview.DeliveryType = App.VisitCustomerInfo.DELIVERYTYPE;

                OrderView.Orderheaderview = Orderheaderview;
                OrderView.Orderlineviews = itemOrderLineViews;
                // Promotion names and the icon are filled into the product views before they are
                // stored.
                OrderView.FormatOrderlineviews = this.LoadSelectedPromoData(productviews);
                OrderViewList.Add(OrderView);
            }
            App.OrderViewList = OrderViewList;
        }

        /// <summary>
        /// Mutates and returns the same list. Promotions are loaded once, and each product whose
        /// PROMOTION_SELECTED matches one gets its name, fetched again by ID, and the green
        /// promotion image. SingleOrDefault throws if two promotions share the ID, and the
        /// exception reaches the caller.
        /// </summary>
        private List<PRODUCTVIEW> LoadSelectedPromoData(List<PRODUCTVIEW> productviews)
        {
            ObservableCollection<PromotionSelectView> PromotionSelectList = new DAL_PROMOTION().GetPromotionList();
            foreach (PRODUCTVIEW product in productviews)
            {
                if (!string.IsNullOrEmpty(product.PROMOTION_SELECTED) && PromotionSelectList != null && PromotionSelectList.Count > 0)
                {
                    PromotionSelectView PromotionSelect = PromotionSelectList.Where(t => t.PromotionID == product.PROMOTION_SELECTED).SingleOrDefault();
                    if (PromotionSelect != null)
                    {
                        product.PROMOTION_SELECTED_NAME = new DAL_PROMOTION().GetPromotionByID(product.PROMOTION_SELECTED).PromotionName;
                        product.PROMOTION_IMAGE_PATH = "/Images/prom_green.png";
                    }
                }
            }
            return productviews;
        }

        #endregion

        #region Price Engine
        /// <summary>
        /// Set by the connection callback: true when a binder arrived, false after the null-binder
        /// unbind.
        /// </summary>
        public bool BandPriceService { set; get; }
        /// <summary>
        /// BindService's return value, which says only whether the bind request was accepted.
        /// loadCache refuses to send when it is false.
        /// </summary>
        private bool bindResult;
        /// <summary>
        /// Set from the binder in OnServiceConnected and used to send requests, so it stays null
        /// until the service connects.
        /// </summary>
        public global::Android.OS.Messenger remoteMessenter;
        private global::Android.OS.Messenger messenger;
        public PriceServiceConnection priceServiceConnection;

        protected override void OnDestroy()
        {
            // Unbinds the price service bound in OnCreate. If the connection callback already
            // unbound it after a null binder, the second unbind is rejected and only logged.
            if (priceServiceConnection != null)
            {
                UnbindPriceService(priceServiceConnection);
            }
            base.OnDestroy();

        }

        /// <summary>
        /// After the network check, asks the price engine to load its cache.
        /// </summary>
        void _btnSync_price(object sender, EventArgs e)
        {
            try
            {
                if (!IsNetworkAvailable())
                {
                    this.OnCreateDialog(Resource.String.ExceptionWithoutNetwork).Show();
                    return;
                }

                loadCache();


            }
            catch (Exception exception)
            {
                Log.Exception(exception, "N/A");
            }
        }

        void _btnClear_price(object sender, EventArgs e)
        {
            try
            {
                loadCache();
            }
            catch (Exception exception)
            {
                Log.Exception(exception, "N/A");
            }
        }


        public void clearCache()
        {
            if (remoteMessenter == null)
            {
                Toast.MakeText(this, Resource.String.PriceServiceNotInitial, ToastLength.Long).Show();
                return;
            }

            _progressDialog = new SFADialog(this, true);
            _progressDialog.SetMessage("正在清除价格引擎数据，请稍候......");
            _progressDialog.SetCancelable(false);
            _progressDialog.Show();

            Message msg = Message.Obtain(null, 1, 0, 0);
            Bundle data = new Bundle();
            data.PutInt("Action", (int)PriceService.ResponseCode.ClearCacheCode);//reset data
            msg.Data = data;
            msg.ReplyTo = new Messenger(new ServiceCallBackHandler(this));
            remoteMessenter.Send(msg);
        }

        /// <summary>
        /// Checks the binding and the connection, shows a non-cancelable progress dialog, then
        /// sends What 1 with the LoadCacheCode action, the service host and port from AppConfDAL,
        /// the current user's credentials and SyncMode 1. Replies go to a new
        /// ServiceCallBackHandler, which dismisses the dialog on any non-progress code.
        /// </summary>
        public void loadCache()
        {
            if (bindResult == false)
            {
                Toast.MakeText(this, Resource.String.RealTimePricePriceServiceNotStart, ToastLength.Long).Show();
                return;
            }

            if (remoteMessenter == null)
            {
                Toast.MakeText(this, Resource.String.PriceServiceNotInitial, ToastLength.Long).Show();
                return;
            }

            _progressDialog = new SFADialog(this, true);
            _progressDialog.SetMessage(Resource.String.SyncPriceServiceData);
            _progressDialog.SetCancelable(false);
            _progressDialog.Show();

            Message msg = Message.Obtain(null, 1, 0, 0);
            Bundle data = new Bundle();
            data.PutInt("Action", (int)PriceService.ResponseCode.LoadCacheCode);//load sync data 
            // The host is stored encrypted and read back in plain text; a missing SERVICE_HOST
            // or SERVICE_PORT row sends null.
            data.PutString("Host", new AppConfDAL().SelectByKey("SERVICE_HOST").VALUE);
            data.PutString("Port", new AppConfDAL().SelectByKey("SERVICE_PORT").VALUE);
            data.PutString("User", App.User.UserCode);
            data.PutString("Password", App.User.Password);
            data.PutInt("SyncMode", 1);
            msg.Data = data;
            msg.ReplyTo = new Messenger(new ServiceCallBackHandler(this));
            remoteMessenter.Send(msg);
        }

        /// <summary>
        /// The intent names both action and package, so the bind targets that service package.
        /// AutoCreate lets the bind create the service if it is not running.
        /// </summary>
        public void bindPriceService()
        {
            var priceEngineIntent = new Intent("taldaLor.Pricing.Service");
            priceEngineIntent.SetPackage("taldaLor.Pricing.Service");
            bindResult = this.BindService(priceEngineIntent, priceServiceConnection, Bind.AutoCreate);

        }

        /// <summary>
        /// Callback for the bind. It dismisses a showing progress dialog, then either keeps a
        /// Messenger to the service or reports failure and unbinds.
        /// </summary>
        public class PriceServiceConnection : Java.Lang.Object, IServiceConnection
        {
            SyncLogActivity activity;
            public PriceServiceConnection(SyncLogActivity activity)
            {
                this.activity = activity;
            }

            public void OnServiceConnected(ComponentName name, IBinder service)
            {
                if (activity._progressDialog != null && activity._progressDialog.IsShowing && !activity.IsFinishing)
                {
                    if (activity._progressDialog.IsShowing) { activity._progressDialog.Dismiss(); }
                }

                if (service != null)
                {
                    activity.remoteMessenter = new global::Android.OS.Messenger(service);
                    activity.BandPriceService = true;
                }
                else
                {
                    Toast.MakeText(activity, Resource.String.QueryingPricingServiceFaild, ToastLength.Long).Show();
                    activity.UnbindService(this);
                    activity.BandPriceService = false;
                }
            }

            public void OnServiceDisconnected(ComponentName name)
            {

            }
        }
        /// <summary>
        /// Receives the price engine's replies on the looper of the thread that created it, which
        /// is the UI thread here. The "Code" value picks the action. Progress updates the dialog
        /// text, and every other code first dismisses the dialog.
        /// </summary>
        public class ServiceCallBackHandler : global::Android.OS.Handler
        {

            SyncLogActivity activity;
            public ServiceCallBackHandler(SyncLogActivity activity)
            {
                this.activity = activity;
            }

            public override void HandleMessage(Message msg)
            {
                Bundle data = msg.Data;
                int code = data.GetInt("Code");

                if (activity._progressDialog != null && activity._progressDialog.IsShowing && code != (int)PriceService.ResponseCode.SyncProgress && !activity.IsFinishing)
                {
                    activity._progressDialog.Dismiss();
                }

                switch (code)
                {
                    case (int)PriceService.ResponseCode.LoadCacheCode:
                        {
                            // The pricing service's Result: 1 synced, 0 failed.
                            int priceServiceDataResult = data.GetInt("Result");

                            // A Result other than 1 or 0 shows nothing.
                            if (priceServiceDataResult == 1)
                            {
                                // ShowDialog with a string resource id reaches OnCreateDialog's
                                // default case and shows that string. As a managed dialog, it is
                                // created once per id.
                                activity.ShowDialog(Resource.String.PriceServiceDataSyncStart);
                            }
                            else if (priceServiceDataResult == 0)
                            {
                                activity.ShowDialog(Resource.String.PriceServiceDataSyncFailed);
                                return;
                            }
                        }
                        break;
                    case (int)PriceService.ResponseCode.ClearCacheCode:

                        activity.ShowDialog(Resource.String.PriceServiceDataResetStart);
                        break;
                    case (int)PriceService.ResponseCode.SyncProgress:
                        {
                            string processItemName = data.GetString("Progress");
                            // Progress replies keep the dialog open and only replace its text.
                            activity._progressDialog.SetMessage("Processing " + processItemName + "......");
                        }
                        break;
                    default:
                        break;
                }

            }
        }
        #endregion

        #region Adapters

        /// <summary>
        /// Binds the sync queue list. It shares its IList with the activity, so changes appear
        /// after NotifyDataSetChanged.
        /// </summary>
        private class SyncLogAdapter : BaseAdapter
        {
            private IList<SyncDataQueueInfo> _lists;
            private Context _context;

            public SyncLogAdapter(Context context, IList<SyncDataQueueInfo> data)
            {
                _context = context;
                _lists = data;
            }

            /// <summary>
            /// An empty list still reports one row so the no-data placeholder is drawn.
            /// </summary>
            public override int Count
            {
                get
                {
                    if (_lists.Count() == 0)
                    {
                        return 1;
                    }
                    return _lists.Count();
                }
            }

            /// <summary>
            /// Two view types, placeholder 0 and entry 1, make the ListView recycle each kind
            /// separately, so GetView receives a convertView of the right kind.
            /// </summary>
            public override int ViewTypeCount
            {
                get { return 2; }
            }

            public override int GetItemViewType(int positon)
            {
                if (_lists.Count() == 0)
                {
                    return 0;
                }
                return 1;
            }

            public override bool AreAllItemsEnabled()
            {
                return false;
            }

            /// <summary>
            /// Every position is enabled, so the placeholder row is clickable too, and the
            /// item-click handler filters it out by its Tag.
            /// </summary>
            public override bool IsEnabled(int position)
            {
                return true;
            }

            /// <summary>
            /// The position is returned instead of the entry, so callers index the list themselves.
            /// </summary>
            public override Java.Lang.Object GetItem(int position)
            {
                return position;
            }

            public override long GetItemId(int position)
            {
                return position;
            }

            /// <summary>
            /// Placeholder views are inflated once and tagged "0". Entry rows cache their four
            /// child views in a ViewHolder stored in Tag. Exceptions are logged and the view is
            /// returned as far as it was filled.
            /// </summary>
            public override View GetView(int position, View convertView, ViewGroup parent)
            {
                try
                {
                    if (GetItemViewType(position) == 0)
                    {
                        if (convertView == null)
                        {
                            convertView = LayoutInflater.From(_context).Inflate(Resource.Layout.NoDataItem, null);
                            convertView.FindViewById<TextView>(Resource.Id.txtNoData).Text = _context.GetString(Resource.String.NoData);
                            convertView.FindViewById<ImageView>(Resource.Id.imgNoData).SetImageResource(Resource.Drawable.no_data);
                            // Tag "0" marks the placeholder for the item-click handler.
                            convertView.Tag = "0";
                        }
                    }
                    else
                    {
                        ViewHolder holder;
                        if (convertView == null)
                        {
                            convertView = LayoutInflater.From(_context).Inflate(Resource.Layout.SyncLogItem, parent, false);
                            holder = new ViewHolder();
                            holder.ViewName = convertView.FindViewById<TextView>(Resource.Id.txtSyncName);
                            holder.ViewType = convertView.FindViewById<ImageView>(Resource.Id.imgSyncType);
                            holder.ViewTime = convertView.FindViewById<TextView>(Resource.Id.txtSyncTime);
                            holder.ViewStatus = convertView.FindViewById<ImageView>(Resource.Id.imgSyncStatus);
                            convertView.Tag = holder;
                        }
                        else
                        {
                            // Recycled entry rows reuse their holder. The view-type split keeps
                            // placeholder views out of this path.
                            holder = convertView.Tag as ViewHolder;
                        }

                        if (holder != null)
                        {
                            holder.ViewName.Text = _lists[position].NAME;
                            // An empty timestamp leaves the time blank. Any other value is parsed
                            // and shown as "yyyy-MM-dd HH:mm:ss".
                            holder.ViewTime.Text = string.IsNullOrEmpty(_lists[position].REC_TIME_STAMP) ? null : DateTime.Parse(_lists[position].REC_TIME_STAMP).ToString("yyyy-MM-dd HH:mm:ss");
                            switch (_lists[position].SyncStatus)
                            {
                                case SyncDataStatus.Unsubmitted:
                                    holder.ViewStatus.SetImageResource(Resource.Drawable.sync_status_waiting);
                                    break;
                                case SyncDataStatus.Submitted:
                                    holder.ViewStatus.SetImageResource(Resource.Drawable.sync_status_done);
                                    break;
                                // Pending and Hold share the failed icon.
                                case SyncDataStatus.Pending:
                                    holder.ViewStatus.SetImageResource(Resource.Drawable.sync_status_failed);
                                    break;
                                case SyncDataStatus.Hold:
                                    holder.ViewStatus.SetImageResource(Resource.Drawable.sync_status_failed);
                                    break;
                            }

                            switch (_lists[position].Type)
                            {
                                case SyncDataTypeEnum.Visitor:
                                    holder.ViewType.SetImageResource(Resource.Drawable.sync_type_visit);
                                    break;
                                case SyncDataTypeEnum.Order:
                                    holder.ViewType.SetImageResource(Resource.Drawable.sync_type_order);
                                    break;
                                case SyncDataTypeEnum.ThreeCustomer:
                                    holder.ViewType.SetImageResource(Resource.Drawable.sync_type_cooler);
                                    break;
                                case SyncDataTypeEnum.Attendance:
                                    holder.ViewType.SetImageResource(Resource.Drawable.sync_type_attendance);
                                    break;
                                // Log entries store a code "1" to "4" as NAME, which is replaced
                                // by its localised name. Any other value keeps the raw NAME.
                                case SyncDataTypeEnum.Log:
                                    {
                                        string name = _lists[position].NAME;
                                        if (name.Equals("1"))
                                        {
                                            holder.ViewName.Text = _context.GetString(Resource.String.SyncLogName1);
                                        }
                                        else if (name.Equals("2"))
                                        {
                                            holder.ViewName.Text = _context.GetString(Resource.String.SyncLogName2);
                                        }
                                        else if (name.Equals("3"))
                                        {
                                            holder.ViewName.Text = _context.GetString(Resource.String.SyncLogName3);
                                        }
                                        else if (name.Equals("4"))
                                        {
                                            holder.ViewName.Text = _context.GetString(Resource.String.SyncLogName4);
                                        }
                                        holder.ViewType.SetImageResource(Resource.Drawable.sync_type_report);
                                    }
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Log.Exception(ex, "N/A");
                }
                return convertView;
            }

            /// <summary>
            /// Holds the row's child views so recycled rows skip FindViewById.
            /// </summary>
            private class ViewHolder : Java.Lang.Object
            {
                public TextView ViewName;
                public ImageView ViewType;
                public TextView ViewTime;
                public ImageView ViewStatus;
            }
        }

        /// <summary>
        /// Same pattern as SyncLogAdapter but over visit photos. Each row shows the photo ID, its
        /// timestamp, its dirty state and a type icon.
        /// </summary>
        private class SyncPhotoAdapter : BaseAdapter
        {
            private IList<VisitPhotoView> _lists;
            private Context _context;

            public SyncPhotoAdapter(Context context, IList<VisitPhotoView> data)
            {
                _context = context;
                _lists = data;
            }

            /// <summary>
            /// An empty photo list still reports one placeholder row.
            /// </summary>
            public override int Count
            {
                get
                {
                    if (_lists.Count() == 0)
                    {
                        return 1;
                    }
                    return _lists.Count();
                }
            }

            public override int ViewTypeCount
            {
                get { return 2; }
            }

            public override int GetItemViewType(int positon)
            {
                if (_lists.Count() == 0)
                {
                    return 0;
                }
                return 1;
            }

            public override bool AreAllItemsEnabled()
            {
                return false;
            }

            public override bool IsEnabled(int position)
            {
                return true;
            }

            public override Java.Lang.Object GetItem(int position)
            {
                return position;
            }

            public override long GetItemId(int position)
            {
                return position;
            }

            public override View GetView(int position, View convertView, ViewGroup parent)
            {
                try
                {
                    if (GetItemViewType(position) == 0)
                    {
                        if (convertView == null)
                        {
                            convertView = LayoutInflater.From(_context).Inflate(Resource.Layout.NoDataItem, null);
                            convertView.FindViewById<TextView>(Resource.Id.txtNoData).Text = _context.GetString(Resource.String.NoData);
                            convertView.FindViewById<ImageView>(Resource.Id.imgNoData).SetImageResource(Resource.Drawable.no_data);
                            convertView.Tag = "0";
                        }
                    }
                    else
                    {
                        ViewHolder holder;
                        if (convertView == null)
                        {
                            convertView = LayoutInflater.From(_context).Inflate(Resource.Layout.SyncPhotoItem, parent, false);
                            holder = new ViewHolder();
                            holder.ViewName = convertView.FindViewById<TextView>(Resource.Id.txtSyncName);
                            holder.ViewType = convertView.FindViewById<ImageView>(Resource.Id.imgSyncType);
                            holder.ViewTime = convertView.FindViewById<TextView>(Resource.Id.txtSyncTime);
                            holder.ViewStatus = convertView.FindViewById<ImageView>(Resource.Id.imgSyncStatus);
                            convertView.Tag = holder;
                        }
                        else
                        {
                            holder = convertView.Tag as ViewHolder;
                        }

                        if (holder != null)
                        {
                            holder.ViewName.Text = _lists[position].ID;
                            holder.ViewTime.Text = string.IsNullOrEmpty(_lists[position].REC_TIME_STAMP) ? null : DateTime.Parse(_lists[position].REC_TIME_STAMP).ToString("yyyy-MM-dd HH:mm:ss");
                            // DIRTY is compared with the localised DirtyTrue string. Equal means
                            // the photo is still waiting, and any other value shows as done.
                            if (_lists[position].DIRTY.Equals(_context.GetString(Resource.String.DirtyTrue)))
                            {
                                holder.ViewStatus.SetImageResource(Resource.Drawable.sync_status_waiting);
                            }
                            else
                            {
                                holder.ViewStatus.SetImageResource(Resource.Drawable.sync_status_done);
                            }

                            string photoType = _lists[position].PHOTO_TYPE;
                            // Cooler Tracking uses the cooler icon, while Market Survey and
                            // Planogram share the survey icon.
                            if (photoType.Equals("Cooler Tracking"))
                            {
                                holder.ViewType.SetImageResource(Resource.Drawable.sync_photo_cooler);
                            }
                            else if (photoType.Equals("Market Survey") || photoType.Equals("Planogram"))
                            {
                                holder.ViewType.SetImageResource(Resource.Drawable.sync_photo_survey);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Log.Exception(ex, "N/A");
                }
                return convertView;
            }

            private class ViewHolder : Java.Lang.Object
            {
                public TextView ViewName;
                public ImageView ViewType;
                public TextView ViewTime;
                public ImageView ViewStatus;
            }
        }

        #endregion
    }
}
