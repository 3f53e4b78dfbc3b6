/*
 * Shows the end-of-visit summary for the current customer visit and keeps its end time and
 * time-in-outlet running every second. It then saves the visit locally and uploads it, or holds
 * it. The visit data is read from shared App state: LoadVisitSummaryData fills the views from it,
 * and SaveDataToSQLite writes it to the local database and queues it. Upload can be gated by an
 * out-store barcode step, which may be a camera scan, hardware scanner callbacks, or a dialog
 * asking for a no-scan or no-match reason. That step ends in Upload, which runs the save on a
 * BackgroundWorker; the completion handler then starts the sync through UploadToService, and the
 * sync end event is posted back to the main looper for syncEndDispatcher. The isScan and
 * isSyncSuccess flags are shared across these paths. InitPage must run before any button or
 * scanner callback, because it creates the progress dialog, the worker and barcodeFlag.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using taldaLor.SFA.Shared.Utility;
using taldaLor.SFA.Android.UserControls;
using Android.Graphics;
using static taldaLor.SFA.Shared.Sync.Common;
using taldaLor.SFA.Android.Utility;
using taldaLor.SFA.Android.Src.Common;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.DAL;
using Android.Support.V4.View;
using taldaLor.SFA.Android.Utility.Gps;
using System.Globalization;
using taldaLor.SFA.Shared.Sync;
using System.Threading;
using Java.Util;

namespace taldaLor.SFA.Android.Src.Visit
{
    /// <summary>
    /// The orientation is fixed to landscape. Because the listed configuration changes are declared
    /// here, Android does not recreate the activity for them, so the timer, worker and flags
    /// survive keyboard and screen-size changes.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Landscape, ConfigurationChanges = ConfigChanges.LayoutDirection | ConfigChanges.ScreenSize | ConfigChanges.Orientation | ConfigChanges.KeyboardHidden)]
    public class VisitSummaryActivity : SFABaseActivity, BarcodeConnectState
    {
        /// <summary>
        /// Starts true. It is set false when the SQLite save fails, when no network is available,
        /// or when a sync reports failure. While it is false, OnBackPressed ignores the back key.
        /// </summary>
        private bool isSyncSuccess = true;
        /// <summary>
        /// Bound to syncEndDispatcher in InitPage. SFASync_SyncEndEvent posts it to the main
        /// looper.
        /// </summary>
        private Action actSyncEnd;
        /// <summary>
        /// Runs SaveDataToSQLite(false) off the calling thread. Its completion handler decides
        /// between uploading, the offline dialog, and the SQLite error dialog.
        /// </summary>
        private BackgroundWorker SQLiteBackgroundWorker;
        /// <summary>
        /// Written by the worker's DoWork and read in RunWorkerCompleted. It keeps its previous
        /// value if DoWork throws before assigning it.
        /// </summary>
        private bool result;
        public taldaLor.SFA.Shared.Model.CONTACTINFOVIEW Contactinfoview = new taldaLor.SFA.Shared.Model.CONTACTINFOVIEW();

        public int ForTimer;

        /// <summary>
        /// Chooses the sync mode in UploadToService: false means upload only this visit, true means
        /// a full upload and download. Nothing shown here sets it true.
        /// </summary>
        private bool HasSyncData = false;

        /// <summary>
        /// When true, SFASync_NotifyEvent stops pushing progress text into the dialog.
        /// btnDoWorkFinish_Click sets it, and the offline dialog's OK button clears it.
        /// </summary>
        private bool IsBackgroundWorking = false;

        public VISITVIEW visitInfo;

        /// <summary>
        /// A guard that is true while a camera scan, a reason dialog or an upload triggered by a
        /// scan is in progress. While it is set, BarcodeRead and BarcodeReadFailed drop hardware
        /// events. Cancel, errors, an empty result and the sync end reset it.
        /// </summary>
        private bool isScan;

        private TextView txbCustomerName;
        private TextView txbCustomerCode;
        private TextView txbStartTime;
        private TextView txbEndTime;
        private TextView txbTimeInOutlet;
        private TextView txtNextDate;
        private TextView txbNextDate;
        private TextView txtOrderCount;
        private TextView txbOrderCount;
        private TextView txtAssets;
        private TextView txbAssets;
        private TextView txtExecution;
        private TextView txbExecution;
        private EditText txtNote;
        private Button btnHold;
        private Button btnUpload;
        private Button btnDoWorkFinish;

        /// <summary>
        /// Delivers the once-per-second timer ticks to dtTimeCount_Tick on the looper of the thread
        /// that ran InitPage.
        /// </summary>
        private Handler dtTimeCountHeadler;

        /// <summary>
        /// A new scanner is created on every ScanBarCode call. HandleScanResult reads its IsTimeOut
        /// flag.
        /// </summary>
        private ZXing.Mobile.MobileBarcodeScanner scanner;

        /// <summary>
        /// Reasons loaded from the config category NOSCAN_REASON. Dialog row i maps back to element
        /// i of this list.
        /// </summary>
        private ObservableCollection<PRODUCTCONFIGVIEW> BarCodeNoScanDataList;
        /// <summary>
        /// Reasons loaded from the config category NOMATCH_REASON. They are appended after the
        /// no-scan reasons in the mismatch dialog.
        /// </summary>
        private ObservableCollection<PRODUCTCONFIGVIEW> BarCodeNoMatchDataList;

        /// <summary>
        /// Counts consecutive hardware read failures. Any non-empty read resets it, and reaching 3
        /// opens the mismatch dialog.
        /// </summary>
        private int scanErrorCount;

        /// <summary>
        /// Drives the elapsed-time display through TimeTask. Hold, Upload and Back cancel it, and a
        /// cancelled Java Timer cannot be rescheduled, so the clock stays stopped for the rest of
        /// this instance.
        /// </summary>
        private Java.Util.Timer dtTimeCount = new Java.Util.Timer();

        /// <summary>
        /// The visit id stored by SaveDataToSQLite after it queues the visit. UploadToService
        /// passes it to MultiUpload.
        /// </summary>
        private string currentUploadTaskKey = "";

        protected override void OnCreate(Bundle bundle)
        {
            try
            {
                base.OnCreate(bundle);
                // Create your application here
                SetContentView(Resource.Layout.VisitSummary);

                // Any exception in InitPage is logged by the catch below rather than rethrown, so
                // a failure can leave the page partly wired.
                InitPage();

                ConnectScannerService(this);
            }
            catch (Exception ex)
            {
                Log.Exception(ex, "N/A");
            }
        }

        protected override void OnResume()
        {
            // Runs on every resume, including the one that directly follows OnCreate, so the
            // scanner service is connected twice at launch.
            ConnectScannerService(this);
            base.OnResume();
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
        }

        /// <summary>
        /// Initialisation order matters: dialog, views, barcode config, visit end time, summary
        /// data, button bar, worker, then timer. The click handlers and scanner callbacks depend on
        /// _progressDialog, barcodeFlag and SQLiteBackgroundWorker, which are all created here.
        /// </summary>
        public void InitPage()
        {
            // One non-cancelable dialog is shared by the hold, save and sync phases, so the user
            // cannot dismiss it while work is running.
            _progressDialog = new SFADialog(this, true);
            _progressDialog.SetCancelable(false);

            txbCustomerName = FindViewById<TextView>(Resource.Id.txbCustomerName);
            txbCustomerCode = FindViewById<TextView>(Resource.Id.txbCustomerCode);
            txbStartTime = FindViewById<TextView>(Resource.Id.txbStartTime);
            txbEndTime = FindViewById<TextView>(Resource.Id.txbEndTime);
            txbTimeInOutlet = FindViewById<TextView>(Resource.Id.txbTimeInOutlet);
            txtNextDate = FindViewById<TextView>(Resource.Id.txtNextDate);
            txbNextDate = FindViewById<TextView>(Resource.Id.txbNextDate);
            txtOrderCount = FindViewById<TextView>(Resource.Id.txtOrderCount);
            txbOrderCount = FindViewById<TextView>(Resource.Id.txbOrderCount);
            txtAssets = FindViewById<TextView>(Resource.Id.txtAssets);
            txbAssets = FindViewById<TextView>(Resource.Id.txbAssets);
            txtExecution = FindViewById<TextView>(Resource.Id.txtExecution);
            txbExecution = FindViewById<TextView>(Resource.Id.txbExecution);
            txtNote = FindViewById<EditText>(Resource.Id.txtNote);
            btnHold = FindViewById<Button>(Resource.Id.BtnHold);
            btnUpload = FindViewById<Button>(Resource.Id.btnUpload);
            btnDoWorkFinish = FindViewById<Button>(Resource.Id.btnDoWorkFinish);

            taldaLor.SFA.Android.UserControls.SFANavigationBar NavigationBar = FindViewById<taldaLor.SFA.Android.UserControls.SFANavigationBar>(Resource.Id.sfaNavigationBar1);
            NavigationBar.BackClick += (sender, e) =>
            {
                OnBackPressed();
            };

            // The barcode config is read once. It controls the upload button text and enabled
            // state, whether the navigation bar's next action is wired, and how btnUpload_Click
            // and the scanner callbacks branch.
            barcodeFlag = new DAL_CFGMOBILE().GetBarcodeConfigEnabled("OutStore_BC_Enabled");
            // Phone orders skip all barcode handling and keep the plain upload button.
            if (barcodeFlag.Enabled && App.CallType != "PhoneOrder")
            {
                switch (barcodeFlag.ScanTypeEnum)
                {
                    // The button is enabled only while no in-store barcode has been recorded. If
                    // one exists, the upload must come from a hardware read through BarcodeRead.
                    case ScanTypeEnum.ManualThenScanBoth:
                        btnUpload.Text = GetString(Resource.String.App_Button_ManualThenScanBoth);
                        if (string.IsNullOrEmpty(App.VisitInfo.INSTORE_SCAN_BARCODE))
                        {
                            btnUpload.Enabled = true;
                        }
                        else
                        {
                            btnUpload.Enabled = false;
                        }
                        break;

                    // These two types share a label and an enabled button. In btnUpload_Click they
                    // open the camera scan instead of uploading directly.
                    case ScanTypeEnum.ManualThenScan:
                    case ScanTypeEnum.ScanThenScan:
                        btnUpload.Text = GetString(Resource.String.App_Button_ScanThenScan);
                        btnUpload.Enabled = true;
                        break;
                    default:
                        btnUpload.Text = GetString(Resource.String.App_Button_ManualThenScanBoth);
                        btnUpload.Enabled = true;
                        break;
                }
            }
            isScan = false;
            if (barcodeFlag.Enabled)
            {
                if (barcodeFlag.ScanTypeEnum == ScanTypeEnum.ManualThenScanBoth ||
                    barcodeFlag.ScanTypeEnum == ScanTypeEnum.ManualThenScan)
                {
                    if (App.CallType != "PhoneOrder")
                    {
                        // The scan icon is assigned but the button is hidden. If the next action
                        // is clicked, it goes straight to the no-scan reason dialog in
                        // ScanTimeOut.
                        NavigationBar.NextImage = this.Resources.GetDrawable(Resource.Drawable.scan_barcode_icon);
                        NavigationBar.NextButtonVisible = false;

                        NavigationBar.NextClick += (sender, e) =>
                        {
                            isScan = true;
                            ScanTimeOut();
                        };
                    }
                }
            }

            App.VisitInfo.END_TIME = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            // START_TIME must be parseable by DateTime.Parse. Otherwise the exception ends
            // InitPage and is logged by OnCreate.
            TimeSpan ts1 = DateTime.Now.Subtract(DateTime.Parse(App.VisitInfo.START_TIME));
            // Only the Minutes and Seconds parts of the TimeSpan are used, so whole hours are
            // dropped. For example, 1 h 5 min 7 s is shown as "05Min 07Sec".
            App.VisitInfo.TimeInOutlet = string.Format("{0}Min {1}Sec", ts1.Minutes < 10 ? "0" + ts1.Minutes : ts1.Minutes.ToString(), ts1.Seconds < 10 ? "0" + ts1.Seconds : ts1.Seconds.ToString());
            App.VisitInfo = App.VisitInfo;  //same address, not old assignment

            // Runs after END_TIME is stamped above, so the end-time label is filled before the
            // first timer tick.
            LoadVisitSummaryData();

            // Initial state: only the Upload button is visible.
            this.BuildLocalizedApplicationBar(true, false);
            actSyncEnd = new Action(syncEndDispatcher);

            SQLiteBackgroundWorker = new BackgroundWorker();
            SQLiteBackgroundWorker.DoWork += new DoWorkEventHandler(SQLiteBackgroundWorker_DoWork);
            SQLiteBackgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(SQLiteBackgroundWorker_RunWorkerCompleted);

            // A Handler built without a looper argument binds to the current thread's looper.
            // Because that is the thread running InitPage, each tick updates the views on that
            // thread.
            dtTimeCountHeadler = new Handler(msg =>
            {
                try
                {
                    dtTimeCount_Tick();
                }
                catch (Exception err)
                {
                    Log.Exception(err, "N/A");
                }
            });
            // Starts with no delay and repeats every 1000 ms. The direct call below fills the
            // labels immediately, without waiting for the timer thread's first message.
            dtTimeCount.Schedule(new TimeTask(dtTimeCountHeadler), 0, 1000);
            dtTimeCount_Tick();
        }

        /// <summary>
        /// Sets one of three button states. With isNeedToBackgroundWorking true, every button is
        /// hidden and DoWorkFinish is wired but not shown. With type true, only Upload is shown.
        /// Otherwise only DoWorkFinish is shown, wired to btnFinish_Click. Removing each handler
        /// before adding it keeps one subscription per handler across repeated calls.
        /// </summary>
        public void BuildLocalizedApplicationBar(bool type, bool isNeedToBackgroundWorking)
        {
            if (isNeedToBackgroundWorking)
            {
                btnDoWorkFinish.Click -= btnDoWorkFinish_Click;
                btnDoWorkFinish.Click += btnDoWorkFinish_Click;

                btnHold.Visibility = ViewStates.Gone;
                btnUpload.Visibility = ViewStates.Gone;
                btnDoWorkFinish.Visibility = ViewStates.Gone;
                return;
            }
            if (type)
            {
                btnHold.Visibility = ViewStates.Gone;
                btnUpload.Visibility = ViewStates.Visible;
                btnDoWorkFinish.Visibility = ViewStates.Gone;

                btnHold.Click -= btnHold_Click;
                btnHold.Click += btnHold_Click;
                btnUpload.Click -= btnUpload_Click;
                btnUpload.Click += btnUpload_Click;
            }
            else
            {
                btnDoWorkFinish.Click -= btnFinish_Click;
                btnDoWorkFinish.Click += btnFinish_Click;

                btnHold.Visibility = ViewStates.Gone;
                btnUpload.Visibility = ViewStates.Gone;
                btnDoWorkFinish.Visibility = ViewStates.Visible;
            }
        }

        /// <summary>
        /// Runs on a worker thread. SaveDataToSQLite catches its own exceptions and returns false,
        /// so this catch only covers failures outside it.
        /// </summary>
        private void SQLiteBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                result = SaveDataToSQLite(false);
            }
            catch (Exception err)
            {
                Log.Exception(err, "N/A");
            }

        }

        /// <summary>
        /// With a successful save and a network, the visit is uploaded. With a successful save but
        /// no network, the visit is already stored and queued locally, so the user is sent back to
        /// route selection. With a failed save, an error is shown and the Upload button returns for
        /// another try.
        /// </summary>
        private void SQLiteBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (result)
                {
                    // Check network available
                    if (!IsNetworkAvailable())
                    {
                        if (_progressDialog.IsShowing)
                        {
                            _progressDialog.Dismiss();
                        }

                        // Blocks the back key while the non-cancelable offline dialog is shown.
                        this.isSyncSuccess = false;

                        SFADialog sfaDialog = new SFADialog(this);
                        sfaDialog.SetTitle(Resource.String.App_Tips);
                        sfaDialog.SetMessage(Resource.String.App_Message_NetWorkNulAvailable);
                        sfaDialog.SetCancelable(false);
                        sfaDialog.SetPositiveButton(Resource.String.App_Button_OK, (s, p) =>
                        {
                            // Clears the in-memory visit state before navigating, so the next
                            // visit starts empty.
                            App.BarcodeInfo = new BarcodeInfo();
                            SFALocalDataHelper.ClearVisitData();

                            IsBackgroundWorking = false;

                            NavigatTo(typeof(RouteSelection));
                        });
                        sfaDialog.Create().Show();
                    }
                    else
                    {
                        // Next step. Upload to server
                        UploadToService();
                    }
                }
                else
                {
                    // Sqlite exception
                    OnCreateDialog(Resource.String.App_MSFA_Exception_Sqlite).Show();
                    if (_progressDialog.IsShowing)
                    {
                        _progressDialog.Dismiss();
                    }

                    // Resetting isScan lets scanner events trigger a retry, and the rebuilt bar
                    // shows Upload again.
                    this.isSyncSuccess = false;

                    this.isScan = false;
                    this.BuildLocalizedApplicationBar(true, false);
                }
            }
            catch (Exception err)
            {
                Log.Exception(err, "N/A");
            }

        }

        /// <summary>
        /// Fills the summary views from App state. The next date, assets and execution rows are
        /// made visible only when their data exists, and this method never hides the assets and
        /// execution rows.
        /// </summary>
        public void LoadVisitSummaryData()
        {
            txbCustomerCode.Text = App.VisitCustomerInfo.CODE;
            txbCustomerName.Text = App.VisitCustomerInfo.NAME;
            //display note and schedule date
            if (!string.IsNullOrEmpty(App.VisitInfo.NextCallDate))
            {
                txtNextDate.Visibility = txbNextDate.Visibility = ViewStates.Visible;

                txbNextDate.Text = App.VisitInfo.NextCallDate;
                // Overwrites the raw value with the invariant long-date pattern "D", so day and
                // month names appear in English whatever the device culture.
                txbNextDate.Text = DateTime.Parse(App.VisitInfo.NextCallDate).ToString("D", DateTimeFormatInfo.InvariantInfo);
            }
            else
            {
                txtNextDate.Visibility = txbNextDate.Visibility = ViewStates.Gone;
            }

            //display order count
            int cases = 0;
            int ea = 0;
            if (App.OrderViewList != null)
            {
                foreach (ORDERVIEW item in App.OrderViewList)
                {
                    if (item.FormatOrderlineviews != null)
                    {
                        foreach (PRODUCTVIEW prod in item.FormatOrderlineviews)
                        {
                            if (!string.IsNullOrEmpty(prod.CS))
                            {
                                cases += int.Parse(prod.CS);
                            }
                            if (!string.IsNullOrEmpty(prod.EA))
                            {
                                ea += int.Parse(prod.EA);
                            }
                        }
                    }
                }
            }
            // With no quantity, the no-order reason is appended. For example, a DD customer gets
            // "0 CS " followed by the reason, and any other customer gets "0 CS 0 EA " followed by
            // the reason. When there are quantities, cases 3 and ea 5 give "3 CS 5 EA", or "3 CS "
            // for DD.
            if (cases <= 0 && ea <= 0)
            {
                // DD customers show cases only, with no EA figure. DELIVERYTYPE must not be null
                // because of the Trim call.
                if (App.VisitCustomerInfo.DELIVERYTYPE.Trim().Equals("DD"))
                {
                    txbOrderCount.Text = "0" + " CS " + App.VisitInfo.NO_ORDER_REASON_DETAIL;
                }
                else
                {
                    txbOrderCount.Text = "0" + " CS " + "0" + " EA " + App.VisitInfo.NO_ORDER_REASON_DETAIL;
                }
            }
            else
            {
                if (App.VisitCustomerInfo.DELIVERYTYPE.Trim().Equals("DD"))
                {
                    txbOrderCount.Text = cases.ToString() + " CS ";
                }
                else
                {
                    txbOrderCount.Text = cases.ToString() + " CS " + ea.ToString() + " EA";
                }
            }


            //Asset
            if (App.ListCtsCoolers != null && App.ListCtsCoolers.Count > 0)
            {
                // Only the first cooler's summary is shown. For example, 2 scanned with 1 issue
                // gives "2 Scanned,1 has issues".
                CtsCoolerView ctsCooler = App.ListCtsCoolers.FirstOrDefault();
                if (ctsCooler != null && ctsCooler.IsSummary && ctsCooler.Summary != null)
                {
                    txtAssets.Visibility = txbAssets.Visibility = ViewStates.Visible;
                    txbAssets.Text = string.Format("{0} Scanned,{1} has issues", ctsCooler.Summary.Scanned, ctsCooler.Summary.HasIssues);
                }
            }

            //Execution
            if (App.ListMeasureProfile != null && App.ListMeasureProfile.Count > 0)
            {
                // Execution shows the sum of Score over all measure profiles.
                var results = App.ListMeasureProfile.Sum(n => n.Score);
                txtExecution.Visibility = txbExecution.Visibility = ViewStates.Visible;
                txbExecution.Text = results.ToString();
            }

            //Note
            txtNote.Text = App.VisitInfo.NOTE;

            // The "T" format gives the long time pattern of the current culture.
            txbStartTime.Text = String.Format("{0:T}", DateTime.Parse(App.VisitInfo.START_TIME));
            txbEndTime.Text = string.IsNullOrEmpty(App.VisitInfo.END_TIME) ? string.Empty : String.Format("{0:T}", DateTime.Parse(App.VisitInfo.END_TIME));
        }

        /// <summary>
        /// Saves synchronously on the UI thread with isClickHold true. It stops the clock, marks
        /// the visit as held, clears the visit state and returns to route selection. On failure it
        /// shows the SQLite error and leaves the Upload bar in place.
        /// </summary>
        private void btnHold_Click(object sender, EventArgs e)
        {
            try
            {
                dtTimeCount.Cancel();
                _progressDialog.SetMessage(GetString(Resource.String.App_Message_Holding));
                _progressDialog.Show();
                App.VisitInfo.IsHold = true;
                App.VisitInfo = App.VisitInfo;
                // This local result shadows the field of the same name, which only the worker path
                // uses.
                bool result = SaveDataToSQLite(true);

                if (result)
                {
                    // IsHold is read before ClearVisitData, so the navigation choice below uses
                    // the value from the saved visit.
                    bool isHold = App.VisitInfo.IsHold;

                    App.BarcodeInfo = new BarcodeInfo();
                    SFALocalDataHelper.ClearVisitData();

                    // Navigation is posted to the main looper, so it runs after this handler
                    // returns and after the finally block has dismissed the dialog.
                    Handler handler = new Handler(this.MainLooper);
                    handler.Post(() =>
                    {
                        try
                        {
                            if (isHold)
                            {
                                NavigatTo(typeof(RouteSelection));
                            }
                            else
                            {
                                StartActivity(new Intent().SetClass(this, typeof(OrderStatusActivity)));
                            }
                        }
                        catch (Exception err)
                        {
                            // After a pause, the same navigation is tried once more. A second
                            // failure is not caught here.
                            Thread.Sleep(500);
                            Log.Exception(err, "N/A");

                            if (isHold)
                            {
                                NavigatTo(typeof(RouteSelection));
                            }
                            else
                            {
                                StartActivity(new Intent().SetClass(this, typeof(OrderStatusActivity)));
                            }
                        }
                    });
                }
                else
                {
                    OnCreateDialog(Resource.String.App_MSFA_Exception_Sqlite).Show();
                    this.isSyncSuccess = false;
                    this.BuildLocalizedApplicationBar(true, false);

                }
            }
            catch (Exception err)
            {
                this.BuildLocalizedApplicationBar(true, false);
                Log.Exception(err, "N/A");
            }
            finally
            {
                // Dismisses the dialog on every path, including success, SQLite failure and
                // exceptions.
                if (_progressDialog.IsShowing)
                {
                    _progressDialog.Dismiss();
                }
            }
        }

        /// <summary>
        /// Opens the camera scanner and awaits the result. isScan is set before the await, so
        /// hardware events are dropped while the camera is open. Any exception finishes the
        /// activity.
        /// </summary>
        private async void ScanBarCode()
        {
            try
            {
                // Initialize ZXing
                scanner = new ZXing.Mobile.MobileBarcodeScanner(this);
                scanner.UseCustomOverlay = false;
                // TimeOut is set on the type rather than the instance, so the 15-second limit
                // applies to every MobileBarcodeScanner.
                ZXing.Mobile.MobileBarcodeScanner.TimeOut = 15;  //15 seconds
                scanner.TopText = "";
                scanner.BottomText = "";
                this.isScan = true;
                var result = await scanner.Scan();
                HandleScanResult(result);
            }
            catch (System.Exception ex)
            {
                Log.Exception(ex, "N/A");
                Finish();
            }
        }

        private SFADialog _progressDialog;

        private BarcodeScanStatus barcodeFlag;
        /// <summary>
        /// 获取扫描结果
        /// </summary>
        private void HandleScanResult(ZXing.Result result)
        {
            SFABaseActivity.connectState = this;
            if (scanner.IsTimeOut)
            {
                ScanTimeOut();
                return;
            }
            if (result != null && !string.IsNullOrEmpty(result.Text))
            {
                Handler handler = new Handler(this.MainLooper);
                handler.Post(() =>
                {
                    try
                    {
                        ScanBarcodeSucceed(result.Text);
                    }
                    catch (System.Exception e)
                    {
                        this.isScan = false;
                        Log.Exception(e, "N/A");
                    }
                });
            }
            else
            {
                Handler handler = new Handler(this.MainLooper);
                handler.Post(() =>
                {
                    this.isScan = false;
                    App.VisitInfo.OUTSTORE_SCAN_BARCODE = string.Empty;
                    App.VisitInfo = App.VisitInfo;
                });

            }
        }

        /// <summary>
        /// Shows a timeout toast, then offers the configured no-scan reasons with the first one
        /// preselected. OK records the chosen code and scan time and then uploads; Cancel only
        /// resets isScan. With no reasons configured, only the toast appears.
        /// </summary>
        private void ScanTimeOut()
        {
            Toast.MakeText(this, GetString(Resource.String.Barcode_Message_Error_TimeOut), ToastLength.Long).Show();
            BarCodeNoScanDataList = new DAL_CFGMOBILE().GetConfigParameterByCategory("NOSCAN_REASON");
            if (BarCodeNoScanDataList != null && BarCodeNoScanDataList.Count > 0)
            {
                //显示对话框选不扫描原因
                SFADialog dialog = new SFADialog(this);
                // The labels are built in list order so that SingleCheckedPosition indexes back
                // into BarCodeNoScanDataList.
                string[] str = new string[BarCodeNoScanDataList.Count];
                for (int i = 0; i < BarCodeNoScanDataList.Count; i++)
                {
                    str[i] = BarCodeNoScanDataList[i].CodeDesc;
                }
                dialog.SetTitle(GetString(Resource.String.Barcode_Dialog_Title));
                if (string.IsNullOrEmpty(App.VisitInfo.OUTBARCODE_NOSCAN_REASON))
                {
                    dialog.SetSingleChoiceItems(str, 0, null);
                }
                else
                {
                    dialog.SetSingleChoiceItems(str, 0, null);
                }
                dialog.SetNegativeButton(GetString(Resource.String.App_Button_Cancel), (s, args) =>
                {
                    this.isScan = false;
                    dialog.Dismiss();
                });
                dialog.SetPositiveButton(GetString(Resource.String.App_Button_OK), (s, args) =>
                {
                    try
                    {
                        // The checked position maps one-to-one to BarCodeNoScanDataList because
                        // both share the same order.
                        PRODUCTCONFIGVIEW view = BarCodeNoScanDataList[dialog.SingleCheckedPosition];
                        App.VisitInfo.OUTSTORE_SCAN_TIME = DateTime.Now.ToString(DateUtil.FORMAT_SIMPLE_DATETIME_S);
                        if (view != null)
                        {
                            App.VisitInfo.OUTBARCODE_NOSCAN_REASON = view.CodeValue;
                        }
                        else
                        {
                            App.VisitInfo.OUTBARCODE_NOSCAN_REASON = string.Empty;
                        }
                        App.VisitInfo = App.VisitInfo;
                        Upload();
                    }
                    catch (System.Exception e)
                    {
                        this.isScan = false;
                        Log.Exception(e, "N/A");
                    }

                }, false);
                dialog.Show();
            }
        }

        /// <summary>
        /// 扫描成功
        /// 判断是否不匹配和扫描原因
        /// </summary>
        /// <param name="barcode"></param>
        private void ScanBarcodeSucceed(string barcode)
        {
            if (!App.VisitCustomerInfo.BARCODE.Equals(barcode))
            {
                App.VisitInfo.OUTSTORE_SCAN_BARCODE = string.Empty;
                App.VisitInfo = App.VisitInfo;
                Toast.MakeText(this, GetString(Resource.String.Barcode_Message_Error_NotMatch), ToastLength.Long).Show();
                BarCodeNoScanDataList = new DAL_CFGMOBILE().GetConfigParameterByCategory("NOSCAN_REASON");
                BarCodeNoMatchDataList = new DAL_CFGMOBILE().GetConfigParameterByCategory("NOMATCH_REASON");

                // Union keeps first-seen order, with the no-scan reasons followed by the no-match
                // reasons. Items equal under PRODUCTCONFIGVIEW's default equality appear once.
                // Whichever list the pick comes from, it is stored as OUTBARCODE_NOMATCH_REASON.
                var UnionItems = BarCodeNoScanDataList.Union(BarCodeNoMatchDataList).ToList();
                if (UnionItems != null && UnionItems.Count > 0)
                {
                    SFADialog dialog = new SFADialog(this);
                    // Any dismissal resets isScan, including the one after OK, while Upload may
                    // still be running.
                    dialog.DismissEvent += (sender, e) => { this.isScan = false; };
                    string[] unionArray = new string[UnionItems.Count];
                    for (int i = 0; i < UnionItems.Count; i++)
                    {
                        unionArray[i] = UnionItems[i].CodeDesc;
                    }

                    dialog.SetTitle(GetString(Resource.String.Barcode_Dialog_Title_Nomatch));
                    if (string.IsNullOrEmpty(App.VisitInfo.OUTBARCODE_NOMATCH_REASON))
                    {
                        dialog.SetSingleChoiceItems(unionArray, 0, null);
                    }
                    else
                    {
                        dialog.SetSingleChoiceItems(unionArray, 0, null);
                    }
                    dialog.SetNegativeButton(GetString(Resource.String.App_Button_Cancel), (s, args) =>
                    {
                        this.isScan = false;
                        dialog.Dismiss();
                    });
                    dialog.SetPositiveButton(GetString(Resource.String.App_Button_OK), (s, args) =>
                    {
                        try
                        {
                            // Indexes UnionItems, which has the same order as unionArray.
                            PRODUCTCONFIGVIEW view = UnionItems[dialog.SingleCheckedPosition];
                            App.VisitInfo.OUTSTORE_SCAN_TIME = DateTime.Now.ToString(DateUtil.FORMAT_SIMPLE_DATETIME_S);
                            if (view != null)
                            {
                                App.VisitInfo.OUTBARCODE_NOMATCH_REASON = view.CodeValue;
                            }
                            else
                            {
                                App.VisitInfo.OUTBARCODE_NOMATCH_REASON = string.Empty;
                            }
                            App.VisitInfo = App.VisitInfo;
                            Upload();
                        }
                        catch (System.Exception e)
                        {
                            this.isScan = false;
                            Log.Exception(e, "N/A");
                        }
                    }, false);
                    dialog.Show();
                }
                else
                {
                    // With no reasons configured nothing further happens; the recorded out-store
                    // barcode has already been cleared above.
                    return;
                }
            }
            else
            {

                try
                {
                    //如果匹配则清空不扫描原因或不匹配原因
                    App.VisitInfo.OUTBARCODE_NOSCAN_REASON = string.Empty;
                    App.VisitInfo.OUTBARCODE_NOMATCH_REASON = string.Empty;
                    App.VisitInfo.OUTSTORE_SCAN_TIME = DateTime.Now.ToString(DateUtil.FORMAT_SIMPLE_DATETIME_S);
                    App.VisitInfo.OUTSTORE_SCAN_BARCODE = barcode;
                    App.VisitInfo = App.VisitInfo;
                    Upload();
                }
                catch (System.Exception e)
                {
                    this.isScan = false;
                    Log.Exception(e, "N/A");
                }
            }
        }

        /// <summary>
        /// When barcode scanning is enabled and the call is not a phone order, ManualThenScan and
        /// ScanThenScan open the camera, and the scan result later calls Upload. Every other case
        /// uploads directly, including ManualThenScanBoth.
        /// </summary>
        private void btnUpload_Click(object sender, EventArgs e)
        {
            try
            {
                if (barcodeFlag.Enabled && App.CallType != "PhoneOrder")
                {
                    if (barcodeFlag.ScanTypeEnum == ScanTypeEnum.ManualThenScan ||
                      barcodeFlag.ScanTypeEnum == ScanTypeEnum.ScanThenScan)
                    {
                        ScanBarCode();
                        return;
                    }
                }
                Upload();
            }
            catch (System.Exception err)
            {
                this.BuildLocalizedApplicationBar(true, false);
                Log.Exception(err, "N/A");
            }

        }

        /// <summary>
        /// Stops the clock, shows the dialog and hides every button so a second tap cannot start
        /// the worker again. RunWorkerAsync throws InvalidOperationException if the worker is still
        /// busy, and the callers' try blocks catch it.
        /// </summary>
        private void Upload()
        {
            if (dtTimeCount != null)
            {
                dtTimeCount.Cancel();
            }
            _progressDialog.SetMessage(GetString(Resource.String.App_Message_Holding));
            _progressDialog.Show();
            this.BuildLocalizedApplicationBar(false, true);
            SQLiteBackgroundWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Returns to route selection on the main looper. If that throws, it waits briefly and goes
        /// to MainActivity instead.
        /// </summary>
        private void btnFinish_Click(object sender, EventArgs e)
        {
            Handler handler = new Handler(this.MainLooper);
            handler.Post(() =>
            {
                try
                {
                    this.isScan = false;
                    App.BarcodeInfo = new BarcodeInfo();
                    NavigatTo(typeof(RouteSelection));
                }
                catch (Exception err)
                {
                    this.isScan = false;
                    App.BarcodeInfo = new BarcodeInfo();
                    Thread.Sleep(500);

                    Log.Exception(err, "N/A");
                    NavigatTo(typeof(taldaLor.SFA.Android.Src.Common.MainActivity));
                }
            });
        }

        /// <summary>
        /// ClearTop finishes any activities above the target when the target is already in the back
        /// stack.
        /// </summary>
        private void NavigatTo(Type t)
        {
            Intent i = new Intent();
            i.SetFlags(ActivityFlags.ClearTop);

            i.SetClass(this, t);
            this.StartActivity(i);
        }

        /// <summary>
        /// Marks background working so later progress notices no longer touch the dialog, hides the
        /// buttons, flags modules for reload and leaves for route selection. The fallback
        /// destination is MainActivity.
        /// </summary>
        private void btnDoWorkFinish_Click(object sender, EventArgs e)
        {
            Handler handler = new Handler(this.MainLooper);
            handler.Post(() =>
            {
                try
                {
                    this.IsBackgroundWorking = true;
                    this.BuildLocalizedApplicationBar(false, true);

                    App.IsNeedReloadModule = true;
                    App.BarcodeInfo = new BarcodeInfo();
                    NavigatTo(typeof(RouteSelection));
                }
                catch (Exception err)
                {
                    Thread.Sleep(500);
                    App.BarcodeInfo = new BarcodeInfo();

                    this.IsBackgroundWorking = true;
                    this.BuildLocalizedApplicationBar(false, true);
                    Log.Exception(err, "N/A");
                    NavigatTo(typeof(taldaLor.SFA.Android.Src.Common.MainActivity));
                }
            });
        }

        /// <summary>
        /// gps定位成功后更新访问方式
        /// </summary>
        private void loadingGpsInfo()
        {
            if (!string.IsNullOrEmpty(App.Longitude) && !string.IsNullOrEmpty(App.Latitude))
            {
                double longitude = string.IsNullOrEmpty(App.Longitude) ? 0 : double.Parse(App.Longitude);
                double latitude = string.IsNullOrEmpty(App.Latitude) ? 0 : double.Parse(App.Latitude);
                // Outlet coordinates are parsed with the invariant culture. Device coordinates
                // above are parsed with the current culture.
                double longitudeOutlet = string.IsNullOrEmpty(App.VisitCustomerInfo.IDENTITY1) ? 0 : double.Parse(App.VisitCustomerInfo.IDENTITY1, NumberFormatInfo.InvariantInfo);
                double latitudeOutlet = string.IsNullOrEmpty(App.VisitCustomerInfo.IDENTITY2) ? 0 : double.Parse(App.VisitCustomerInfo.IDENTITY2, NumberFormatInfo.InvariantInfo);
                // && binds tighter than ||, so an outlet at 0,0 counts as inside. Otherwise
                // GetGPSPOPDistance's result decides.
                bool isInsidePOP = longitudeOutlet == 0 && latitudeOutlet == 0 ||
                    GPSHelper.GetGPSPOPDistance(longitudeOutlet, latitudeOutlet, longitude, latitude);
                VisitTypeEnum type = VisitTypeEnum.OffRouteOthers;
                switch (App.VisitType)
                {
                    case "OnRoute":
                        if (isInsidePOP)
                        {
                            type = VisitTypeEnum.OnRouteInStoreVisit;
                        }
                        else
                        {
                            type = VisitTypeEnum.OnRouteDeviation;
                        }
                        break;
                    case "OffRoute":
                        if (isInsidePOP)
                        {
                            type = VisitTypeEnum.OffRouteInStoreVisit;
                        }
                        else
                        {
                            type = VisitTypeEnum.OffRouteDeviation;
                        }
                        break;
                    default:
                        break;
                }

                if (App.VisitInfo != null)
                {
                    App.VisitInfo.VISITTYPE = type;
                    // Written back with the current culture's ToString.
                    App.VisitInfo.LON = longitude.ToString();
                    App.VisitInfo.LAT = latitude.ToString();
                }

            }
        }

        /// <summary>
        /// Rewrites every local record of this visit by deleting and then inserting: visit, sync
        /// status, stock counts, orders, measures, summaries, workflow tasks and the sync queue
        /// entry. Repeated saves, such as hold followed by upload, therefore replace rows instead
        /// of duplicating them. It returns false on an exception or a failed measure save.
        /// </summary>
        public bool SaveDataToSQLite(bool isClickHold)
        {
            try
            {
                GpsFactory.DisposeGps();

                //获取GPS坐标
                if (App.CallType != "PhoneOrder")
                {
                    loadingGpsInfo();
                }

                // The note is taken from the editor at save time, so edits made on this page are
                // kept.
                App.VisitInfo.NOTE = txtNote.Text.Trim();

                new DAL_VISIT().DeleteVisitById(App.VisitInfo);
                new DAL_VISIT().InsertVisit(App.VisitInfo);  //visit
                new DAL_VISIT().DeleteSyncStatusById(App.VisitInfo);
                // The status depends on whether the visit is being held or uploaded; see
                // CreateSyncStatusModel.
                new DAL_VISIT().InsertSyncStatus(CreateSyncStatusModel(isClickHold)); //synctable

                new DAL_ORDER().DeleteStockCountByVisitId(App.VisitInfo);
                //save individual product stock count
                foreach (PRODUCTVIEW savedProductStockCount in App.StockCountViewList)
                {
                    new DAL_ORDER().InsertStoreInventory(CreateStoreInventoryModel(savedProductStockCount));
                }

                new DAL_ORDER().DeleteOrderHeaderByVisitId(App.VisitInfo);
                new DAL_ORDER().DeleteOrderLineByVisitId(App.VisitInfo);

                foreach (ORDERVIEW savedOrder in App.OrderViewList)
                {
                    // Only orders with at least one line whose Quantity_Ordered is neither empty
                    // nor exactly "0" are saved. The comparison is on strings, so "00" counts as
                    // ordered.
                    if (savedOrder.Orderlineviews.Where(t => t.Quantity_Ordered != "0" && !string.IsNullOrEmpty(t.Quantity_Ordered)).ToList().Count() > 0)
                    {
                        // A missing delivery date is derived from the order date plus
                        // SHIP_CONDITIONS days, with a default of 1, and Sunday is skipped. For
                        // example, a Saturday order with 1 day lands on Sunday and moves to
                        // Monday. A Friday order with 2 days goes to Saturday, then to Sunday, and
                        // moves to Monday.
                        if (string.IsNullOrEmpty(savedOrder.Orderheaderview.ReQ_delivery_Date))
                        {
                            ObservableCollection<CUSTOMERSVIEW> obc = new DAL_CUSTOMER().SearchCustomerInfo(App.VisitCustomerInfo.CUSTOMER_ID);
                            // A null result gives no customer. An empty collection would throw at
                            // obc[0].
                            CUSTOMERSVIEW cusview = obc != null ? obc[0] : null;
                            if (cusview != null)
                            {
                                if (string.IsNullOrEmpty(cusview.SHIP_CONDITIONS))
                                {
                                    cusview.SHIP_CONDITIONS = "1";
                                }
                                int num = Convert.ToInt32(cusview.SHIP_CONDITIONS);
                                if (string.IsNullOrEmpty(savedOrder.Orderheaderview.ReQ_delivery_Date))
                                {
                                    DateTime dt = Convert.ToDateTime(savedOrder.Orderheaderview.Order_Date);
                                    for (int i = 1; i <= num; i++)
                                    {
                                        dt = dt.AddDays(1);
                                        if (dt.DayOfWeek == DayOfWeek.Sunday)
                                        {
                                            dt = dt.AddDays(1);
                                        }
                                    }
                                    savedOrder.Orderheaderview.ReQ_delivery_Date = dt.ToString("yyyy-MM-dd");
                                }
                            }
                        }

                        new DAL_ORDER().InsertOrderHeader(savedOrder.Orderheaderview);

                        var itemNo = 0;
                        // Lines that match on all seven fields compared by DisinctCondition are
                        // written once.
                        List<ORDERLINEVIEW> Orderlineviews = savedOrder.Orderlineviews.Distinct(new DisinctCondition()).ToList();
                        foreach (ORDERLINEVIEW lineView in Orderlineviews)
                        {
                            if (lineView.Quantity_Ordered != "0" && !string.IsNullOrEmpty(lineView.Quantity_Ordered))
                            {
                                if (!lineView.IsFreeGoods)
                                {
                                    // Paid lines are numbered 10, 20, 30 and so on in list order,
                                    // and free-goods lines keep their existing ItemNo. For
                                    // example, paid, free, paid gives 10, the free line's own
                                    // number, then 20.
                                    itemNo = itemNo + 10;
                                    lineView.ItemNo = itemNo;
                                }
                                else
                                {
                                    lineView.ItemNo = lineView.ItemNo;
                                }

                                new DAL_ORDER().InsertOrderLine(lineView);
                            }
                        }
                    }
                }

                // Promotions recorded per order are marked as used, and the list is cleared so a
                // later save does not apply them again.
                foreach (PromotionByOrderData pbod in App.ByOrderPromorations)
                {
                    new DAL_PROMOTION().UpdateOrderPromotionCustomerUse(pbod.PROMOTION_ID, pbod.CUSTOMER_ID,true);
                }
                App.ByOrderPromorations.Clear();
                // Every order line that has a promotion marks that promotion as used for this
                // customer. While editing, the order at OrderOperateIndex is skipped.
                for (int i = 0; i < App.OrderViewList.Count; i++)    //修改订单不再更新非此订单的促销标志
                {
                    if (App.OrderOperateType == "Edit" && i == App.OrderOperateIndex)
                    {
                        continue;
                    }
                    else
                    {
                        ORDERVIEW orderview = App.OrderViewList[i];
                        foreach (ORDERLINEVIEW orderLineView in orderview.Orderlineviews)
                        {
                            if (!string.IsNullOrEmpty(orderLineView.Promotion_id))
                            {
                                new DAL_PROMOTION().UpdateOrderPromotionCustomerUse(orderLineView.Promotion_id, App.VisitCustomerInfo.CUSTOMER_ID, true);
                            }
                        }
                    }
                }

                // Old measure transactions are removed before MeasureManager.Save writes the
                // current list. A false result ends the save before the steps that follow.
                new DAL_VISIT().DeleteMEASURETRANSACTIONById(App.VisitInfo);
                //2:insert transaction
                //module data are saved in AddXXXActivity
                //modle in App.MeasureViewList
                if (!new MeasureManager().Save(App.MeasureViewList))
                {
                    return false;
                }

                //3:update Outlet status
                if (App.VisitType == "OnRoute")
                {
                    new DAL_CUSTOMER().UpdateRouteCustomersVisitStatus("1", App.VisitCustomerInfo.CUSTOMER_ID);
                }

                //4:insert red var
                if (App.IsVisitRedOperation)
                {
                    new DAL_Red().AddRedTransaction(App.ListRedInfos);
                }

                //5:save CTS result
                if (App.ListCtsCoolers != null)
                {
                    new DAL_Cooler().SaveCtsResult(App.ListCtsResults);
                }

                //save visit photo
                if (App.ListVisitPhotos != null)
                {
                    new DAL_VisitPhoto().SaveVisitPhotos(App.ListVisitPhotos);
                }

                //Summary task
                for (int i = 0; i < App.SummaryInfo.Count; i++)    //if the same visit,clear
                {
                    new Trans_MeasureTransactionSummaryDAL().DeleteInfo(App.SummaryInfo[i], App.DetailListInfo[i]);
                }
                for (int i = 0; i < App.SummaryInfo.Count; i++)
                {
                    if (!isClickHold)  //ClickUpload
                    {
                        // Only an upload sets iStatus to 1. A hold leaves the stored status as it
                        // was.
                        App.SummaryInfo[i].iStatus = 1;
                    }
                    new Trans_MeasureTransactionSummaryDAL().Save(App.SummaryInfo[i], App.DetailListInfo[i]);
                }

                App.SummaryInfo = App.SummaryInfo; //same address, not old assignment

                // Workflow heads, forms and details for this visit are deleted and then rebuilt
                // from the in-memory lists. A null list adds nothing.
                new DAL_WORKFLOW().DelTaskHead(App.VisitInfo.VISIT_ID);
                new DAL_WORKFLOW().DelTaskForm(App.VisitInfo.VISIT_ID);
                new DAL_WORKFLOW().DelTaskDetail(App.VisitInfo.VISIT_ID);

                if (App.MemoryTaskHead != null)
                {
                    foreach (WF_TaskHead item in App.MemoryTaskHead)
                    {
                        new DAL_WORKFLOW().AddTaskHead(item);
                    }
                }
                if (App.MemoryTaskDetail != null)
                {
                    foreach (WF_TaskDetail item in App.MemoryTaskDetail)
                    {
                        new DAL_WORKFLOW().AddTaskDetail(item);
                    }
                }
                if (App.MemoryTaskForm != null)
                {
                    foreach (WF_TaskForm item in App.MemoryTaskForm)
                    {
                        new DAL_WORKFLOW().AddTaskForm(item);
                    }
                }

                //Start upload service
                SyncDataQueue.Delete(App.VisitInfo.VISIT_ID);
                SyncDataQueue.Save(SyncDataTypeEnum.Visitor, App.VisitInfo.VISIT_ID, string.Empty, isClickHold, string.Empty);
                currentUploadTaskKey = App.VisitInfo.VISIT_ID;
                return true;
            }
            catch (System.Exception err)
            {
                if (_progressDialog.IsShowing)
                {
                    _progressDialog.Dismiss();
                }
                Log.Exception(err, "N/A");
                return false;
            }
        }

        /// <summary>
        /// Maps one product's stock count to an inventory row for this visit, user and customer,
        /// dated today, with Dirty set to "1".
        /// </summary>
        public STOREINVENTORYVIEW CreateStoreInventoryModel(PRODUCTVIEW savedProductStockCount)
        {
             
            return new STOREINVENTORYVIEW()
            {
                VISIT_ID = App.VisitInfo.VISIT_ID,
                PRODUCT_ID = savedProductStockCount.PRODUCT_ID,
                USER_ID = App.User.UserID.ToString(),
                CUSTOMER_ID = App.VisitCustomerInfo.CUSTOMER_ID,
                COUNT_DATE = DateTime.Now.ToString("yyyy-MM-dd"),
                TOTAL=savedProductStockCount.TOTAL,
                STOCK_FRONT_CS=savedProductStockCount.STOCK_FRONT_CS,
                STOCK_BACK_CS = savedProductStockCount.STOCK_BACK_CS,
                STOCK_ROOM_CS=savedProductStockCount.STOCK_ROOM_CS,
                STOCK_FRONT_EA=savedProductStockCount.STOCK_FRONT_EA,
                STOCK_BACK_EA=savedProductStockCount.STOCK_BACK_EA,
                STOCK_ROOM_EA=savedProductStockCount.STOCK_ROOM_EA,
                Dirty = "1"
            };
        }

        /// <summary>
        /// Status "3" is written for a hold and "0" for an upload, stamped with the current time.
        /// </summary>
        public SYNCSTATUSVIEW CreateSyncStatusModel(bool isHold)
        {
            return new SYNCSTATUSVIEW()
            {
                VISIT_ID = App.VisitInfo.VISIT_ID,
                CUSTOMERNAME = App.VisitCustomerInfo.NAME,
                STATUS = isHold ? "3" : "0",
                UPLOADTIME = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")
            };
        }

        /// <summary>
        /// Shows the syncing message, subscribes to sync events and loads a fresh config. It then
        /// either uploads only the current visit or runs a full upload and download. Returning true
        /// means only that the sync was started; the outcome arrives through SyncEndEvent.
        /// </summary>
        public bool UploadToService()
        {
            try
            {
                _progressDialog.SetMessage(GetString(taldaLor.SFA.Android.Resource.String.App_Message_Syncing));
                _progressDialog.Show();

                RegisterSyncEvent();

                SyncConfig config = new SyncConfig();
                config.LoadConfig();
                SFASync.Config = config;

                if (!HasSyncData)
                {
                    //none-stop, upload visit
                    config.SYNC_MODE = SyncMode.OnlyUpload;
                    // The key is the visit id stored by the last successful SaveDataToSQLite.
                    SFASync.MultiUpload(SyncDataTypeEnum.Visitor, new KeyValuePair<string, bool>(currentUploadTaskKey, false));
                }
                else
                {
                    //download immediately
                    config.SYNC_MODE = SyncMode.UploadDownload;
                    config.DOWNLOAD_TYPE = DownloadTypeEnum.All;
                    SFASync.StartSync();
                }
                return true;
            }
            catch (System.Exception err)
            {
                if (_progressDialog.IsShowing)
                {
                    _progressDialog.Dismiss();
                }

                Log.Exception(err, "N/A");
                return false;
            }

        }

        /// <summary>
        /// The sender carries the success flag as a boxed bool, and the cast throws if it is
        /// anything else. The end handling is posted to the main looper, so the dialog and
        /// navigation run on that thread.
        /// </summary>
        private void SFASync_SyncEndEvent(object sender, EventArgs e)
        {
            isSyncSuccess = (bool)sender;

            Handler handler = new Handler(this.MainLooper);
            handler.Post(() => { actSyncEnd(); });
        }

        /// <summary>
        /// Shows each notice's text in the progress dialog unless the user has already left through
        /// DoWorkFinish.
        /// </summary>
        private void SFASync_NotifyEvent(object sender, EventArgs e)
        {
            if (IsBackgroundWorking)
            {
                return;
            }

            Handler handler = new Handler(this.MainLooper);
            handler.Post(() =>
            {
                _progressDialog.SetMessage(sender.ToString());
            });
        }

        /// <summary>
        /// Unsubscribes first, so a later sync does not call back into this activity. Visit data is
        /// cleared whatever the outcome. A failure shows a non-cancelable error that leads to route
        /// selection. A success queues the photo upload, shows a toast and navigates.
        /// </summary>
        private void syncEndDispatcher()
        {
            try
            {
                ReleaseSyncEvent();

                if (_progressDialog.IsShowing)
                {
                    _progressDialog.Dismiss();
                }

                App.BarcodeInfo = new BarcodeInfo();
                SFALocalDataHelper.ClearVisitData();

                this.isScan = false;
                if (!isSyncSuccess)
                {
                    SFADialog sfaDialog = new SFADialog(this);
                    sfaDialog.SetTitle(Resource.String.App_Tips);
                    sfaDialog.SetMessage(Resource.String.App_UpLoad_Error);
                    sfaDialog.SetCancelable(false);
                    sfaDialog.SetPositiveButton(Resource.String.App_Button_OK, (sender, e) =>
                    {
                        NavigatTo(typeof(RouteSelection));
                    });

                    sfaDialog.Create().Show();
                    return;
                }

                Handler handlerInput = new Handler(this.MainLooper);
                // The photo upload is posted, so it runs after this method has issued the
                // navigation.
                handlerInput.Post(() =>
                {
                    DAL_VisitPhoto visitPhotoDAL = new DAL_VisitPhoto();
                    visitPhotoDAL.UploadPhotos(false, null, null);
                });

                Toast.MakeText(this, Resource.String.App_Visit_success_Uploading, ToastLength.Short).Show();
                NavigatTo(typeof(RouteSelection));
            }
            catch (System.Exception err)
            {
                if (_progressDialog.IsShowing)
                {
                    _progressDialog.Dismiss();
                }

                Log.Exception(err, "N/A");
                // On an exception, the DoWorkFinish button is restored so the user can still
                // leave.
                this.BuildLocalizedApplicationBar(false, false);
            }
        }

        /// <summary>
        /// Runs a 15-step countdown. Each call raises ForTimer and shows 15 minus ForTimer in a
        /// sync-status dialog; for example, the fifth call shows 10. At 15 it dismisses the dialog,
        /// starts UploadToService and resets the counter to 0.
        /// </summary>
        private void dt_Tick()
        {
            try
            {
                ForTimer = ForTimer + 1;
                if (!_progressDialog.IsShowing)
                {
                    // Replaces the shared progress dialog, so later progress messages go to this
                    // one. Its OK button takes the DoWorkFinish path.
                    _progressDialog = new SFADialog(this);
                    _progressDialog.SetCancelable(false);
                    _progressDialog.SetContentView(Resource.Layout.SyncStatus);
                    string strTime = string.Format(GetString(Resource.String.App_Message_NextSync), 15 - ForTimer);
                    // The formatted string must contain a newline. Otherwise messages[1] throws,
                    // and the exception is only logged.
                    string[] messages = strTime.Split(new string[] { "\n" }, StringSplitOptions.None);
                    _progressDialog.FindViewById<TextView>(Resource.Id.txbProcessTip).Text = messages[0];
                    _progressDialog.FindViewById<TextView>(Resource.Id.txbSmallStatusTip).Text = messages[1];

                    _progressDialog.SetPositiveButton(GetString(Resource.String.App_Button_OK), (sender, e) =>
                    {
                        this.btnDoWorkFinish_Click(this, new EventArgs());
                    }, false);
                    _progressDialog.Show();
                }
                else
                {
                    string strTime = string.Format(GetString(Resource.String.App_Message_NextSync), 15 - ForTimer);
                    string[] messages = strTime.Split(new string[] { "\n" }, StringSplitOptions.None);
                    if (_progressDialog != null)
                    {
                        _progressDialog.FindViewById<TextView>(Resource.Id.txbProcessTip).Text = messages[0];
                        _progressDialog.FindViewById<TextView>(Resource.Id.txbSmallStatusTip).Text = messages[1];

                        if (!_progressDialog.IsShowing)
                        {
                            _progressDialog.Show();
                        }
                    }
                }
                if (ForTimer == 15)
                {
                    if (_progressDialog.IsShowing)
                    {
                        _progressDialog.Dismiss();
                    }
                    UploadToService();
                    ForTimer = 0;
                }
            }
            catch (System.Exception err)
            {
                Log.Exception(err, "N/A");
            }

        }

        /// <summary>
        /// Runs once per second on the handler's looper. The time-in-outlet uses the same minute
        /// and second formatting as InitPage, so hours are dropped.
        /// </summary>
        private void dtTimeCount_Tick()
        {
            App.VisitInfo.END_TIME = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            DateTime endDateTime = DateTime.Now;
            TimeSpan ts = endDateTime.Subtract(DateTime.Parse(App.VisitInfo.START_TIME));
            App.VisitInfo.TimeInOutlet = string.Format("{0}Min {1}Sec", ts.Minutes < 10 ? "0" + ts.Minutes : ts.Minutes.ToString(), ts.Seconds < 10 ? "0" + ts.Seconds : ts.Seconds.ToString());
            App.VisitInfo.END_TIME = endDateTime.ToString("yyyy-MM-dd HH:mm:ss");

            txbEndTime.Text = String.Format("{0:T}", DateTime.Parse(App.VisitInfo.END_TIME));
            txbTimeInOutlet.Text = App.VisitInfo.TimeInOutlet;
        }



        /// <summary>
        /// The clock is cancelled even when the back key is then ignored, so a refused back still
        /// stops the elapsed-time display.
        /// </summary>
        public override void OnBackPressed()
        {
            if (dtTimeCount != null)
            {
                dtTimeCount.Cancel();
            }
            if (!isSyncSuccess)
            {
                return;
            }
            base.OnBackPressed();
        }

        /// <summary>
        /// Delegates created from the same method and target compare equal. Removing before adding
        /// therefore leaves exactly one subscription per handler when uploads are retried. The
        /// events are static, so they keep this activity reachable until ReleaseSyncEvent.
        /// </summary>
        private void RegisterSyncEvent()
        {
            SFASync.SyncEndEvent -= new EventHandler(SFASync_SyncEndEvent);
            SFASync.NotifyEvent -= new EventHandler(SFASync_NotifyEvent);
            SFASync.SyncEndEvent += new EventHandler(SFASync_SyncEndEvent);
            SFASync.NotifyEvent += new EventHandler(SFASync_NotifyEvent);
        }

        private void ReleaseSyncEvent()
        {
            SFASync.SyncEndEvent -= new EventHandler(SFASync_SyncEndEvent);
            SFASync.NotifyEvent -= new EventHandler(SFASync_NotifyEvent);
        }

        /// <summary>
        /// Handles hardware scanner reads. A read is ignored for phone orders, when barcodes are
        /// disabled, when the scan type is not ManualThenScan or ManualThenScanBoth, when the
        /// barcode is empty, while isScan is set, and when no in-store barcode exists. A matching
        /// read is uploaded; any other read goes to ScanBarcodeSucceed.
        /// </summary>
        public void BarcodeRead(string barcode)
        {
            if (App.CallType == "PhoneOrder")
            {
                return;
            }
            if (barcodeFlag != null && barcodeFlag.Enabled)
            {
                if (barcodeFlag.ScanTypeEnum == ScanTypeEnum.ManualThenScan ||
                    barcodeFlag.ScanTypeEnum == ScanTypeEnum.ManualThenScanBoth)
                {
                    if (string.IsNullOrEmpty(barcode))
                    {
                        return;
                    }
                    // Any non-empty read resets the failure count, even one dropped below because
                    // isScan is set.
                    scanErrorCount = 0; //清零
                    if (isScan)
                    {
                        return;
                    }
                    if (string.IsNullOrEmpty(App.VisitInfo.INSTORE_SCAN_BARCODE))
                    {
                        return;
                    }
                    // Set before dispatching, so reads that arrive while this one is handled are
                    // dropped.
                    this.isScan = true;
                    // The comparison here is with the in-store barcode. ScanBarcodeSucceed
                    // compares with the customer's BARCODE instead, so a read that differs from
                    // the in-store barcode but equals BARCODE is treated as a match there.
                    if (!App.VisitInfo.INSTORE_SCAN_BARCODE.Equals(barcode))
                    {
                        RunOnUiThread(() =>
                        {
                            try
                            {
                                ScanBarcodeSucceed(barcode);
                            }
                            catch (System.Exception e)
                            {
                                this.isScan = false;
                                Log.Exception(e, "N/A");
                            }
                        });
                    }
                    else
                    {
                        //如果匹配则清空不扫描原因或不匹配原因
                        RunOnUiThread(() =>
                        {
                            try
                            {
                                // Unlike the match path in ScanBarcodeSucceed, this copies the
                                // in-store reasons rather than clearing them.
                                App.VisitInfo.OUTBARCODE_NOMATCH_REASON = App.VisitInfo.INBARCODE_NOMATCH_REASON;
                                App.VisitInfo.OUTBARCODE_NOSCAN_REASON = App.VisitInfo.INBARCODE_NOSCAN_REASON;
                                App.VisitInfo.OUTSTORE_SCAN_TIME = DateTime.Now.ToString(DateUtil.FORMAT_SIMPLE_DATETIME_S);
                                App.VisitInfo.OUTSTORE_SCAN_BARCODE = barcode;
                                App.VisitInfo = App.VisitInfo;
                                Upload();
                            }
                            catch (System.Exception e)
                            {
                                this.isScan = false;
                                Log.Exception(e, "N/A");
                            }
                        });
                    }

                }
            }
        }

        /// <summary>
        /// Counts consecutive failed reads, skipping those that arrive while isScan is set. On the
        /// third failure it resets the count and calls ScanBarcodeSucceed with an empty string.
        /// That differs from any non-empty customer BARCODE, so the mismatch reason dialog opens.
        /// For example, two failures followed by a good read reset the count to 0.
        /// </summary>
        public void BarcodeReadFailed(string timestamp)
        {
            if (App.CallType == "PhoneOrder")
            {
                return;
            }
            if (barcodeFlag != null && barcodeFlag.Enabled)
            {
                if (barcodeFlag.ScanTypeEnum == ScanTypeEnum.ManualThenScan ||
                    barcodeFlag.ScanTypeEnum == ScanTypeEnum.ManualThenScanBoth)
                {
                    if (string.IsNullOrEmpty(App.VisitInfo.INSTORE_SCAN_BARCODE))
                    {
                        return;
                    }
                    if (isScan)
                    {
                        return;
                    }
                    scanErrorCount++;
                    if (scanErrorCount >= 3)
                    {
                        scanErrorCount = 0;
                        this.isScan = true;
                        RunOnUiThread(() =>
                        {
                            try
                            {
                                ScanBarcodeSucceed("");
                            }
                            catch (System.Exception e)
                            {
                                this.isScan = false;
                                Log.Exception(e, "N/A");
                            }
                        });
                    }
                }
            }
        }

        public void onScannerConnect()
        {
        }
        public void onScannerDisconnect()
        {
        }
        /// <summary>
        /// Always reports the scanner as open.
        /// </summary>
        public bool isOpenScanner()
        {
            return true;
        }

        /// <summary>
        /// Runs on the Java timer thread and only sends message 0. The Handler then runs the tick
        /// on its looper thread, where views may be updated.
        /// </summary>
        public class TimeTask : TimerTask
        {
            private Handler handler;

            public TimeTask(Handler handler)
            {
                this.handler = handler;
            }

            public override void Run()
            {
                handler.SendEmptyMessage(0);
            }
        }

        /// <summary>
        /// Treats order lines as equal when order number, product, quantity, UOM, free products,
        /// own product id and item number all match. Distinct calls Equals only for items whose
        /// GetHashCode values agree, so both must agree for two lines to merge.
        /// </summary>
        private class DisinctCondition : IEqualityComparer<ORDERLINEVIEW>
        {
            public bool Equals(ORDERLINEVIEW x, ORDERLINEVIEW y)
            {
                return x.Order_no == y.Order_no && x.Product_ID == y.Product_ID && x.Quantity_Ordered == y.Quantity_Ordered && x.UOM_code == y.UOM_code && x.Free_products == y.Free_products && x.Own_pro_id == y.Own_pro_id && x.ItemNo == y.ItemNo;
            }

            public int GetHashCode(ORDERLINEVIEW obj)
            {
                return obj.ToString().GetHashCode();
            }
        }
    }
}
