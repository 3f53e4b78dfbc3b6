/*
 * Runs the launcher login screen. It checks credentials through LoginBLL, runs the data sync that
 * follows, and works with a separately installed pricing service whose cache must be loaded before
 * MainActivity opens. One HandleMessage callback serves several handlers: background
 * HandlerThreads for app launch and first-boot APK copying, the main-looper handler that binds the
 * service and shows service dialogs, and the handler that receives the service's Messenger
 * replies. On first boot or a version change, the bundled pricing APK is copied to external
 * storage before binding. Once connected, a version check is sent, and a newer archive on disk
 * prompts an install. Flags such as PriceDataSynced, SyncMode and ResetPriceData persist in the
 * package's shared preferences and carry state between the login, sync and price-cache steps.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Java.IO;
using Java.Lang;
using System;
using System.IO;
using taldaLor.SFA.Android.Inject;
using taldaLor.SFA.Android.Scanner;
using taldaLor.SFA.Android.Utility;
using taldaLor.SFA.Shared;
using taldaLor.SFA.Shared.BLL;
using taldaLor.SFA.Shared.DAL;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.Sync;
using taldaLor.SFA.Shared.Utility;

namespace taldaLor.SFA.Android.Src.Common
{
    /// <summary>
    /// OnCreate dereferences the injected widget fields right after base.OnCreate, so they must
    /// already be bound by then.
    /// </summary>
    [Inject(Layout=Resource.Layout.Login)]
    [Activity(Name = "taldaLor.SFA.Android.Src.Common.LoginActivity", MainLauncher = true)]
    public class LoginActivity : SFABaseActivity, TextView.IOnEditorActionListener, Handler.ICallback, IServiceConnection, DownloadHelper.DownloadListener
    {
        /// <summary>
        /// The pricing service APK is bundled as an asset under this file name and copied to the
        /// root of external storage. The same name with its .apk suffix removed is matched as the
        /// installed package name in InstallPriceServiceBroadCast.
        /// </summary>
        public const string PRICEAPP = "taldaLor.Pricing.Service.apk";

        /// <summary>
        /// Downloaded app updates are saved under this name at the root of external storage, and
        /// onFinished installs from the same path.
        /// </summary>
        private const string UPDATE_APP_FILE = "SFA.apk";

        /// <summary>
        /// These are Message.What codes for HandleMessage. Replies from the pricing service share
        /// the same callback, fall through to the default branch, and are recognised by a Code key
        /// in their data instead.
        /// </summary>
        private const int WHAT_APPLAUNCH = 100;
        private const int WHAT_FIRSTBOOT = 101;
        private const int WHAT_BIND_SERVICE = 102;
        private const int WHAT_UPDATE_SERVICE = 103;
        /// <summary>
        /// This is the request code for SettingsActivity, matched in OnActivityResult. Launches of
        /// MainActivity use request code 1.
        /// </summary>
        private const int REQUEST_SETTING_CODE = 10001;

        /// <summary>
        /// These ids are passed to ShowDialog and switched on in OnCreateDialog. DialogOnLineOk and
        /// DialogOffLineOk build no dialog, so OnCreateDialog returns null for them.
        /// </summary>
        private const int DialogOnLineOk = 1;
        private const int DialogOnLineError = 2;
        private const int DialogOffLineOk = 3;
        private const int DialogOffLineError = 4;
        private const int DialogErrorUserMsg = 10;
        private const int DialogVerifyErrorNullUserCode = 11;
        private const int DialogVerifyErrorNullPassword = 12;
        private const int DialogOnLineErrorLimit = 13;
        private const int DialogLocalServeTimeDifference = 14;
        private const int DialogHasNewVersionApp = 15;
        private const int DialogUpdateInitPassword = 16;
        private const int DialogChangePasswordSign = 30;
        private const int DialogSyncSuccess = 40;
        private const int DialogSyncFailed = 41;
        private const int DialogUserLock = 42;

        /// <summary>
        /// checkFirstBoot sets this flag. bindPriceService reads it to decide whether to copy the
        /// bundled APK before binding.
        /// </summary>
        private bool firstBoot = false;
        /// <summary>
        /// This is an in-memory mirror of the PriceDataSynced preference. It is persisted as the
        /// string from bool.ToString ("True"/"False"), and GetPreferenceValue parses it back with
        /// Convert.ToBoolean.
        /// </summary>
        private bool PriceDataSynced = false;
        /// <summary>
        /// This is true while the pricing service is bound. It is set from the BindService result
        /// and from OnServiceConnected, and cleared by the UnbindService override and
        /// OnServiceDisconnected. Login paths check it to choose between loading the cache and
        /// rebinding.
        /// </summary>
        public bool BandPriceService { get; set; }

        /// <summary>
        /// Selects how GetPreferenceValue parses a stored string and which default
        /// GetPreferenceDefaultValue returns.
        /// </summary>
        private enum SaveType
        {
            P_String,
            P_Int,
            P_Bool,
            P_Double,
            P_Decimal
        }


        #region Widget
        /// <summary>
        /// Besides a tap, OnEditorAction reaches Login_Click through PerformClick, so keyboard
        /// submission follows the same login path.
        /// </summary>
        [Inject(Id = Resource.Id.login_btnOk, OnClick = "Login_Click")]
        private Button _btnOk;

        [Inject(Id = Resource.Id.login_txtUserCode)]
        private EditText _txtUserCode;

        [Inject(Id = Resource.Id.login_txtPassword)]
        private EditText _txtPassword;

        [Inject(Id = Resource.Id.VersionCode)]
        private TextView _viewVersion;

        [Inject(Id = Resource.Id.login_textview_changepassword, OnClick = "ChangePassword_Click")]
        private TextView _viewChangePassword;

        [Inject(Id = Resource.Id.login_textview_setting, OnClick = "Setting_Click")]
        private TextView _viewSetting;
        #endregion


        /// <summary>
        /// Registered in OnCreate and unregistered in OnDestroy. It rebinds the service after the
        /// pricing package is installed.
        /// </summary>
        private InstallPriceServiceBroadCast priceInstall;
        private Messenger messenger = null;

        /// <summary>
        /// Bound to the main looper. WHAT_BIND_SERVICE and WHAT_UPDATE_SERVICE go through it
        /// because both build dialogs, even when the sender runs on a background thread.
        /// </summary>
        private Handler mainHandler = null;
        /// <summary>
        /// Created on the thread running OnCreate. Service requests use it as ReplyTo, so the
        /// service's answers arrive in HandleMessage's default branch.
        /// </summary>
        private Handler priceHandler = null;

        private LoginBLL _loginBll = new LoginBLL();

        private ISharedPreferences preferences = null;

        private SFADialog downloadDialog;
        /// <summary>
        /// Shared by the login, sync and service paths, and several of them replace it with a fresh
        /// instance before rebinding. Whichever dialog the field holds when a service reply or
        /// connection arrives is the one dismissed.
        /// </summary>
        private SFADialog _progressDialog;
        /// <summary>
        /// Set to true only by the OK button of the online-limit dialog, just before it calls Login
        /// again. Login copies the flag into the request and then resets it, so it affects exactly
        /// one attempt.
        /// </summary>
        private bool _isOnLineErrorLimit;
        /// <summary>
        /// Holds the last login result. The time-difference, new-version and initial-password
        /// dialogs and the download retry read its ResponseInfo.
        /// </summary>
        private LoginResult _loginResult;
        /// <summary>
        /// Wraps the service binder once connected and is null before that and after a disconnect.
        /// loadCache refuses to send while it is null.
        /// </summary>
        public Messenger remoteMessenter;

        /// <summary>
        /// Used only by OnStart to log the time elapsed since creation.
        /// </summary>
        long startTime;
        protected override void OnCreate(Bundle bundle)
        {
            try
            {
                startTime = JavaSystem.CurrentTimeMillis();
                base.OnCreate(bundle);
                try
                {
                    // Any failure in starting Insights or reading its config flag is swallowed, so
                    // the login screen still loads. A false Insights_Enabled flag keeps data
                    // transmission off.
                    Xamarin.Insights.Initialize(XamarinInsights.ApiKey, this.ApplicationContext, false);
                    bool Enabled = new DAL_CFGMOBILE().GetConfigEnabled("Insights_Enabled");//监测App启用情况
                    if (!Enabled)
                    {
                        Xamarin.Insights.DisableDataTransmission = true;
                    }
                }
                catch { }
                if ((this.Intent.Flags & ActivityFlags.BroughtToFront) != 0)
                {
                    // Activity was brought to front and not created,
                    // Thus finishing this will get us to the last viewed activity
                    this.Finish();
                    return;
                }
                // The preferences file is named after the package. It must be loaded before the
                // PriceDataSynced read below and before checkFirstBoot, which both use it.
                preferences = this.GetSharedPreferences(this.PackageName, FileCreationMode.Private);
                if (preferences.Contains("PriceDataSynced"))
                {
                    // The value is stored as a string, so it is parsed through GetPreferenceValue
                    // rather than read with GetBoolean.
                    PriceDataSynced = (bool)GetPreferenceValue("PriceDataSynced", SaveType.P_Bool);
                }
                // Must run before bindPriceService, which branches on firstBoot.
                checkFirstBoot();

                // Both handlers use this activity as callback and must exist before
                // bindPriceService posts to mainHandler.
                mainHandler = new Handler(this.MainLooper, this);
                priceHandler = new Handler(this);

                // Decides up front whether the soft keyboard is allowed, for later input handling.
                CheckDeviceHasPhysicalKeyboard();
                CrashHandler.Instance.Init(this.ApplicationContext);
                Drawable txtUserCodeDrawable = Resources.GetDrawable(Resource.Drawable.User_Name_Icon);
                float drawableHeight = Resources.GetDimension(Resource.Dimension.right_drawable_width);
                // The float is cast before the arithmetic, so the math is integer. For example, a
                // dimension of 60.9 becomes 60, then 60*2/5 = 24 pixels per side.
                int singleSideLen = (int)drawableHeight * 2 / 5;
                txtUserCodeDrawable.SetBounds(0, 0, singleSideLen, singleSideLen);
                _txtUserCode.SetCompoundDrawables(txtUserCodeDrawable, null, null, null);

                Drawable txtPasswordDrawable = Resources.GetDrawable(Resource.Drawable.Password_Icon);
                txtPasswordDrawable.SetBounds(0, 0, singleSideLen, singleSideLen);
                _txtPassword.SetCompoundDrawables(txtPasswordDrawable, null, null, null);
                _txtPassword.SetOnEditorActionListener(this);

                Drawable setDrawable = Resources.GetDrawable(Resource.Drawable.Setting);
                setDrawable.SetBounds(0, 0, singleSideLen, singleSideLen);
                _viewSetting.SetCompoundDrawables(setDrawable, null, null, null);

                _progressDialog = new SFADialog(this, true);

                // Package-added broadcasts carry a package: URI, so the filter needs the package
                // data scheme to match them.
                IntentFilter filter = new IntentFilter();
                filter.AddAction(Intent.ActionPackageAdded);
                filter.AddDataScheme("package");
                priceInstall = new InstallPriceServiceBroadCast(this);
                this.RegisterReceiver(priceInstall, filter);

                messenger = new Messenger(priceHandler);

                // Either copies the bundled APK on a background thread and then binds, or binds
                // straight away.
                bindPriceService();

                //reset some variables used in app running
                Shared.Utility.App.BarcodeInfo = new BarcodeInfo();
                Shared.Utility.App.UserSetGpsMaxTime = string.Empty;
                Shared.Utility.App.UserSetGpsModel = string.Empty;
            }
            catch (System.Exception ex)
            {
                // An exception here is only logged, so the activity can stay up with part of its
                // setup undone.
                Log.Exception(ex);
            }
        }

        /// <summary>
        /// This is the single callback for four handlers: the applaunch and copyapk background
        /// threads, mainHandler, and priceHandler. A case therefore runs on whichever thread owns
        /// the sending handler. It returns true for every message, so the handlers' own
        /// HandleMessage is not invoked.
        /// </summary>
        public bool HandleMessage(Message msg)
        {
            int requestAction = msg.What;
            switch (requestAction)
            {
                case WHAT_APPLAUNCH:
                    // This case runs on the applaunch thread, so widget changes below are
                    // marshalled through RunOnUiThread.
                    AppLaunch.Run();

                    //这个方法已经没用了，给框架配的，当时上传视频用的文件在Sync之后就设置文件是否已下载状态，
                    //现在改了不需要了，但是界面和逻辑Delegate还需要调用
                    _loginBll.GetLocalFlag();
                    this.RunOnUiThread(() =>
                    {
                        // The stored user code fills the field only when nothing was typed. The
                        // password is cleared on every launch pass.
                        if (string.IsNullOrEmpty(_txtUserCode.Text))
                        {
                            _txtUserCode.Text = App.User.UserCode;
                        }
                        _txtPassword.Text = string.Empty;

                        // Focus goes to the user code field when it is still blank, otherwise to
                        // the password field, with the cursor placed at the end of the text.
                        if (string.IsNullOrEmpty(_txtUserCode.Text))
                        {
                            _txtUserCode.Focusable = true;
                            _txtUserCode.FocusableInTouchMode = true;
                            _txtUserCode.RequestFocus();
                            _txtUserCode.SetSelection(_txtUserCode.Text.Length);
                        }
                        else
                        {
                            _txtPassword.Focusable = true;
                            _txtPassword.FocusableInTouchMode = true;
                            _txtPassword.RequestFocus();
                            _txtPassword.SetSelection(_txtPassword.Text.Length);
                        }
                        //根据上次网络存的app运行模式，给ui赋值
                        InitView();
                    });
                    break;

                case WHAT_FIRSTBOOT:
                    // This case runs on the copyapk thread. Any earlier copy at the destination is
                    // removed before the bundled asset is written there.
                    string releaseApkFile = global::Android.OS.Environment.ExternalStorageDirectory.AbsoluteFile + "/" + PRICEAPP;
                    Java.IO.File apkFile = new Java.IO.File(releaseApkFile);
                    if (apkFile.Exists())
                    {
                        apkFile.Delete();
                    }
                    copyApkFromAssets(this, PRICEAPP, releaseApkFile);
                    // Binding is requested only after the copy finishes, so the install fallback
                    // in WHAT_BIND_SERVICE can find the file.
                    mainHandler.SendEmptyMessage(WHAT_BIND_SERVICE);
                    break;

                case WHAT_BIND_SERVICE:
                    // The intent names both the action and the package. AutoCreate starts the
                    // service if it is not running, and BindService returns false when no matching
                    // service can be found.
                    var priceSrv = new global::Android.Content.Intent("taldaLor.Pricing.Service");
                    priceSrv.SetPackage("taldaLor.Pricing.Service");
                    var bandservice = this.BindService(priceSrv, this, Bind.AutoCreate);
                    // Rebinding callers show _progressDialog before calling bindPriceService, so
                    // the dialog is closed here whatever the bind outcome.
                    if (_progressDialog != null && _progressDialog.IsShowing)
                    {
                        _progressDialog.Dismiss();
                    }
                    BandPriceService = bandservice;
                    // On a failed bind, a non-cancelable dialog's OK button opens the installer
                    // for the APK copied to external storage. Once installed, the package-added
                    // receiver rebinds.
                    if (!bandservice)
                    {
                        SFADialog alert = new SFADialog(this);
                        alert.SetCancelable(false);
                        alert.SetTitle(Resource.String.dialog_onlinesign_limit_title);
                        alert.SetMessage(Resource.String.service_bind_failed);
                        alert.SetPositiveButton(Resource.String.ok, (sender, args) =>
                            {
                                intallApp(global::Android.OS.Environment.ExternalStorageDirectory.AbsoluteFile + "/" + PRICEAPP);
                            });
                        alert.Show();
                    }
                    break;

                case WHAT_UPDATE_SERVICE:
                    // The message data carries the version names put there by
                    // checkPriceServiceVersion. Install unbinds first, which clears
                    // BandPriceService, and then opens the installer for the external-storage APK.
                    SFADialog update_alert = new SFADialog(this);
                    update_alert.SetCancelable(false);
                    update_alert.SetTitle("Offline Pricing Engine update");
                    update_alert.SetMessage("There is a update for Offline Pricing Engine ,do you want to install now?\r\nCurrect Version:\"" + msg.Data.GetString("CurrectVersion") + "\"\r\nNew version:\"" + msg.Data.GetString("NewVersion") + "\".");
                    update_alert.SetPositiveButton("Install", (sender, e) =>
                        {
                            this.UnbindService(this);
                            update_alert.Dismiss();
                            intallApp(global::Android.OS.Environment.ExternalStorageDirectory.AbsoluteFile + "/" + PRICEAPP);
                        }, false);
                    update_alert.Show();
                    break;

                default:
                    // Only service replies carry a Code key. The progress dialog closes for every
                    // reply except SyncProgress, which keeps it open and updates its text.
                    if (msg.Data.ContainsKey("Code"))
                    {
                        int ResultCode = msg.Data.GetInt("Code");
                        if (_progressDialog != null && _progressDialog.IsShowing && ResultCode != (int)taldaLor.Pricing.Service.PriceService.ResponseCode.SyncProgress)
                        {
                            _progressDialog.Dismiss();
                        }
                        switch (ResultCode)
                        {
                            case (int)taldaLor.Pricing.Service.PriceService.ResponseCode.LoadCacheCode:
                                // Result 1 persists PriceDataSynced as true, clears ResetPriceData
                                // so the next load does not request a reset, and opens
                                // MainActivity. Result 0 persists false and shows a failure
                                // dialog. Any other value only dismisses the progress dialog.
                                int result = msg.Data.GetInt("Result");
                                ISharedPreferencesEditor editor = preferences.Edit();
                                if (result == 1)
                                {
                                    PriceDataSynced = true;
                                    editor.PutBoolean("ResetPriceData", false);
                                    editor.PutString("PriceDataSynced", PriceDataSynced.ToString());
                                    editor.Commit();
                                    StartActivity(new Intent().SetClass(this, typeof(MainActivity)));
                                }
                                else if (result == 0)
                                {
                                    PriceDataSynced = false;
                                    editor.PutString("PriceDataSynced", PriceDataSynced.ToString());
                                    editor.Commit();
                                    // SyncMode 0 is written after an offline login and 1 after a
                                    // login whose sync mode is a download mode. A missing key
                                    // reads as 0.
                                    var syncMode = GetPreferenceValue("SyncMode", SaveType.P_Int);
                                    if (syncMode != null && ((int)syncMode) == 0)
                                    {
                                        SFADialog alertDailog = new SFADialog(this);
                                        alertDailog.SetCancelable(false);
                                        alertDailog.SetTitle("Pricing data syncronization failed");
                                        alertDailog.SetMessage("Pricing data syncronization failed, you may not have the latest pricing data from system which may cause the calculation discrepancy.");
                                        alertDailog.SetPositiveButton("Yes", (o, e) =>
                                            {
                                                alertDailog.Dismiss();
                                            }, false);
                                        alertDailog.Show();
                                    }
                                    else
                                    {
                                        SFADialog priceAlertDialog = new SFADialog(this);
                                        priceAlertDialog.SetCancelable(false);
                                        priceAlertDialog.SetTitle("Pricing data syncronization failed");
                                        priceAlertDialog.SetMessage("Pricing data syncronization failed, you may not have the latest pricing data from system which may cause the calculation discrepancy.");
                                        priceAlertDialog.SetPositiveButton("Yes", (o, e) =>
                                            {
                                                priceAlertDialog.Dismiss();
                                            }, false);
                                        priceAlertDialog.Show();
                                    }
                                }
                                break;

                            case (int)taldaLor.Pricing.Service.PriceService.ResponseCode.CheckVersion:
                                // This is the reply to the CheckVersion request sent from
                                // OnServiceConnected.
                                int VersionCode = msg.Data.GetInt("VersionCode");
                                string VersionName = msg.Data.GetString("VersionName");
                                checkPriceServiceVersion(VersionCode, VersionName);
                                break;

                            case (int)taldaLor.Pricing.Service.PriceService.ResponseCode.SyncProgress://更新同步进度
                                string progress = msg.Data.GetString("Progress");
                                // The service's Progress string is inserted into the message as it
                                // is.
                                _progressDialog.SetMessage("Processing " + progress + "......");
                                break;
                        }
                    }
                    break;
            }
            return true;
        }

        public bool OnEditorAction(TextView v, ImeAction actionId, KeyEvent e)
        {
            // The listener is only set on the password field. Either the Done action or an Enter
            // key-down submits through the OK button, and returning true consumes the event.
            // Anything else returns false so default handling continues.
            if (v == _txtPassword)
            {
                // The first test is implied by the second, so this holds exactly when the action
                // is Done.
                if (actionId != ImeAction.Unspecified && actionId == ImeAction.Done)
                {
                    _btnOk.PerformClick();
                    return true;
                }
                else if (e != null && e.KeyCode == Keycode.Enter && e.Action == KeyEventActions.Down)
                {
                    _btnOk.PerformClick();
                    return true;
                }
            }
            return false;
        }

        private void checkFirstBoot()
        {
            // A missing VersionCode key counts as a first boot.
            if (!preferences.Contains("VersionCode"))
            {
                firstBoot = true;
                return;
            }

            string versionCode = preferences.GetString("VersionCode", "");
            // A stored version differing from Settings.Default.VERSION_CODE also counts as a first
            // boot, and the current version is written back. The next launch of the same build
            // then takes the else branch.
            if (versionCode != Settings.Default.VERSION_CODE)
            {
                firstBoot = true;
                ISharedPreferencesEditor editor = preferences.Edit();
                editor.PutString("VersionCode", Settings.Default.VERSION_CODE);
                editor.Commit();
            }
            else
            {
                firstBoot = false;
            }
        }

        /// <summary>
        /// The conn argument is ignored and this activity's own connection is unbound, only while
        /// BandPriceService is true. Repeated calls, such as OnDestroy after an Install tap,
        /// therefore do nothing instead of unbinding a connection that is no longer registered.
        /// </summary>
        public override void UnbindService(IServiceConnection conn)
        {
            if (BandPriceService)
            {
                base.UnbindService(this);
                BandPriceService = false;
            }
        }

        public void bindPriceService()
        {
            // On first boot a new HandlerThread runs WHAT_FIRSTBOOT, which copies the APK and then
            // sends WHAT_BIND_SERVICE to mainHandler. Otherwise WHAT_BIND_SERVICE is sent
            // directly. Either way the bind itself happens on the main thread.
            if (firstBoot)
            {
                //fix bug started in "main" thread will cause app not response
                HandlerThread thread = new HandlerThread("copyapk");
                thread.Start();
                Handler fristBootHandler = new Handler(thread.Looper, this);
                fristBootHandler.SendEmptyMessage(WHAT_FIRSTBOOT);
            }
            else
            {
                mainHandler.SendEmptyMessage(WHAT_BIND_SERVICE);
            }
        }

        private void EditText_Click(object sender)
        {
            // When the device has a physical keypad, setting InputType to Null keeps the soft
            // keyboard from showing for the tapped field.
            EditText txt = sender as EditText;
            if (!Shared.Utility.App.isShowSoftKeyboard)
            {
                txt.InputType = InputTypes.Null;
            }
        }

        private void initLoading()
        {
            // Overlays the inflated GIF view on the window and removes it again once onPlayEnd
            // reports that playback has ended.
            GIFView gif = (GIFView)LayoutInflater.From(this).Inflate(Resource.Layout.Login_GIF, null);
            var param = new WindowManagerLayoutParams();
            WindowManager.AddView(gif, param);
            gif.onPlayEnd = () =>
                {
                    WindowManager.RemoveView(gif);
                };
        }

        /// <summary>
        /// 根据上次网络存的app运行模式，给ui赋值
        /// </summary>
        private void InitView()
        {
            // The version label gets an SCR suffix when the saved server address equals the
            // compared host string, and PCR otherwise. Without a settings row, the configured
            // WCFURL is compared instead. If reading the settings throws, WCFURL is compared
            // against a different host string. The result reads as app name, the tag in brackets,
            // then VERSION_CODE.
            try
            {
                var settings = new SettingsBLL().SelectSettings();
                if (settings != null)
                {
                    if (settings.IPAddress.Equals("qas.sales-server.example"))
                    {
                        _viewVersion.Text = string.Format("{0}(SCR)：{1}", GetString(Resource.String.app_name), taldaLor.SFA.Shared.Settings.Default.VERSION_CODE);
                    }
                    else
                    {
                        _viewVersion.Text = string.Format("{0}(PCR)：{1}", GetString(Resource.String.app_name), taldaLor.SFA.Shared.Settings.Default.VERSION_CODE);
                    }
                }
                else if (Settings.Default.WCFURL.Equals("qas.sales-server.example"))
                {
                    _viewVersion.Text = string.Format("{0}(SCR)：{1}", GetString(Resource.String.app_name), taldaLor.SFA.Shared.Settings.Default.VERSION_CODE);
                }
                else
                {
                    _viewVersion.Text = string.Format("{0}(PCR)：{1}", GetString(Resource.String.app_name), taldaLor.SFA.Shared.Settings.Default.VERSION_CODE);
                }
            }
            catch
            {
                if (Settings.Default.WCFURL.Equals("cloud.sales-server.example"))
                {
                    _viewVersion.Text = string.Format("{0}(SCR)：{1}", GetString(Resource.String.app_name), taldaLor.SFA.Shared.Settings.Default.VERSION_CODE);
                }
                else
                {
                    _viewVersion.Text = string.Format("{0}(PCR)：{1}", GetString(Resource.String.app_name), taldaLor.SFA.Shared.Settings.Default.VERSION_CODE);
                }
            }
        }

        protected override void OnStart()
        {
            // Every OnStart starts a new HandlerThread and posts WHAT_APPLAUNCH to it.
            // AppLaunch.Run therefore runs off the main thread each time the screen becomes
            // visible, and the input fields are refilled afterwards.
            base.OnStart();
            //fix bug started in "main" thread will cause app not response
            HandlerThread thread = new HandlerThread("applaunch");
            thread.Start();
            Handler applaunchHandler = new Handler(thread.Looper, this);
            applaunchHandler.SendEmptyMessage(WHAT_APPLAUNCH);
            // startTime is set only in OnCreate, so on later OnStart calls this logs the time
            // since the activity was created.
            global::Android.Util.Log.Debug("login time", (JavaSystem.CurrentTimeMillis() - startTime) + "ms");
        }

        protected override void OnResume()
        {
            base.OnResume();
            // Clears the user code field when a user object exists but its code is blank.
            if (App.User != null)
            {
                if (string.IsNullOrEmpty(App.User.UserCode))
                {
                    _txtUserCode.Text = "";
                }
            }
        }

        protected override void OnDestroy()
        {
            // Teardown exceptions are swallowed so each step is attempted without crashing the
            // activity. The UnbindService override makes the unbind a no-op when nothing is bound.
            try
            {
                base.OnDestroy();
                this.UnregisterReceiver(priceInstall);
                this.UnbindService(this);
                ScannerFactory.releaseScanner();
            }
            catch
            {
            }
        }

        private void CheckDeviceHasPhysicalKeyboard()
        {
            // The soft keyboard is turned off only when the device reports both the Back key and
            // the Num1 key. A device with Back but no Num1, for example, still shows it.
            bool hasFourKey = KeyCharacterMap.DeviceHasKey(Keycode.Back);
            bool hasEightKey = KeyCharacterMap.DeviceHasKey(Keycode.Num1);
            if (hasEightKey)
            {
                if (hasFourKey)
                {
                    App.isShowSoftKeyboard = false;
                    return;
                }

            }
            App.isShowSoftKeyboard = true;
        }

        private void ChangePassword_Click(object sender)
        {
            try
            {
                // Changing the password needs a user code already known from App.User. A blank
                // code shows the DialogChangePasswordSign message instead.
                if (string.IsNullOrEmpty(App.User.UserCode))
                {
                    ShowDialog(DialogChangePasswordSign);
                }
                else
                {
                    StartActivity(new Intent().PutExtra("UserCode", App.User.UserCode).PutExtra("IsInitSimplePassword", true).SetClass(this, typeof(ChangePasswordActivity)));
                }
            }
            catch (System.Exception ex)
            {
                Log.Exception(ex);
            }
        }

        private void Setting_Click(object sender)
        {
            try
            {
                Intent intent = new Intent();
                // ClearTop is set on the SettingsActivity intent. Its result comes back to
                // OnActivityResult under REQUEST_SETTING_CODE.
                intent.SetFlags(ActivityFlags.ClearTop);
                intent.SetClass(this, typeof(SettingsActivity));
                StartActivityForResult(intent, REQUEST_SETTING_CODE);
            }
            catch (System.Exception ex)
            {
                Log.Exception(ex);
            }
        }

        private void Login_Click(object sender)
        {
            // The button always requests a normal login, type 0.
            Login(0);
        }

        /// <param name="type">0:平常登录;1:强制离库登录</param>
        private void Login(int type)
        {
            // Order matters here. The request copies _isOnLineErrorLimit before it is reset below,
            // and the sync callbacks are attached to _loginBll before Login is called, so a sync
            // started by the login reports through them.
            LoginRequestInfo info = new LoginRequestInfo()
            {
                UserCode = _txtUserCode.Text.Trim(),
                UserPwd = _txtPassword.Text.Trim(),
                Platform = "Android",
                IsOnLineErrorLimit = _isOnLineErrorLimit
            };
            // Identifies the Insights session by the trimmed user code.
            Xamarin.Insights.Identify(_txtUserCode.Text.Trim(), "UserCode", _txtUserCode.Text.Trim());
            info.Type = type;

            _progressDialog.SetMessage(GetString(Resource.String.param_info_check));
            _progressDialog.Show();
            _progressDialog.SetCancelable(false);

            // This handler is created on the calling UI thread, so messages sent to it from BLL
            // callbacks are handled there. What 0 means start, 1 means a progress text, and 2
            // means completion with a SyncResult flag.
            Handler syncHandler = new Handler(delegate(Message message)
            {
                switch (message.What)
                {
                    case 0://SyncStart
                        _progressDialog.SetMessage(GetString(Resource.String.Processing));
                        break;

                    case 1://SyncProgress
                        Bundle progressDataBundle = message.Data;
                        string msgString = progressDataBundle.GetString("ProgressMsg");
                        // The ProgressMsg string is used as a format string, with the localised
                        // record label as its {0} argument.
                        _progressDialog.SetMessage(string.Format(msgString, GetString(Resource.String.record)));
                        break;

                    case 2://SyncComplete
                        Bundle completeDataBundle = message.Data;
                        bool syncResult = completeDataBundle.GetBoolean("SyncResult");
                        _progressDialog.SetMessage(GetString(Resource.String.param_init));
                        if (_progressDialog.IsShowing)
                        {
                            _progressDialog.Dismiss();
                        }
                        // A false SyncResult shows the sync-failed dialog. Otherwise MainActivity
                        // opens with request code 1, so returning to this screen clears the
                        // password.
                        if (syncResult == false)
                        {
                            ShowDialog(DialogSyncFailed);
                            break;
                        }
                        Intent intent = new Intent();

                        intent.SetClass(this, typeof(MainActivity));
                        StartActivityForResult(intent, 1);
                        break;
                }
            });
            // The BLL callbacks only post messages to syncHandler and never touch widgets
            // themselves.
            this._loginBll.SyncStart = delegate()
            {
                syncHandler.SendEmptyMessage(0);
            };
            this._loginBll.SyncProgress = delegate(string msg)
            {
                Message message = syncHandler.ObtainMessage(1);
                Bundle dataBundle = new Bundle();
                dataBundle.PutString("ProgressMsg", msg);
                message.Data = dataBundle;
                message.SendToTarget();
            };
            // What 1 means the SFA sync succeeded: the sync status is set and the price cache is
            // loaded with the stored SyncMode, which defaults to 0. What 0 records the failure and
            // shows the sync-failed dialog. The login date is recorded in both cases.
            Handler syncCompletedHandlerToPrice = new Handler(delegate(Message result)
            {
                if (_progressDialog != null && _progressDialog.IsShowing)
                {
                    _progressDialog.Dismiss();
                }
                var savedSyncMode = GetPreferenceValue("SyncMode", SaveType.P_Int);
                int syncModeValue = 0;
                if (savedSyncMode != null)
                {
                    syncModeValue = (int)savedSyncMode;
                }
                if (result.What == 1)
                {
                    App.IsSFASyncStatus = true;
                    loadCache(syncModeValue);
                }
                else if (result.What == 0)
                {
                    App.IsSFASyncStatus = false;
                    if (syncModeValue == 0)
                    {
                        ShowDialog(DialogSyncFailed);
                    }
                    else
                    {
                        ShowDialog(DialogSyncFailed);
                    }
                }
                App.currentLoginDateTime = DateTime.Now.Date;
            });
            _loginBll.SyncCompleted = (result) =>
            {
                // When the service is not bound, a progress dialog is shown, binding is retried,
                // and the method returns. The sync result is not forwarded in this case.
                if (!BandPriceService)
                {
                    _progressDialog = new SFADialog(this, true);
                    _progressDialog.SetMessage(Resource.String.stop_service);
                    _progressDialog.SetCancelable(false);
                    _progressDialog.Show();
                    bindPriceService();
                    return;
                }
                else
                {
                    //用户关掉app，重新登录，是重新加载价格服务的，所以需要把上一次是否重同步的标记设为false
                    if (result)
                    {
                        PriceDataSynced = false;
                        SavePreferenceData("PriceDataSynced", PriceDataSynced.ToString());
                    }
                    syncCompletedHandlerToPrice.SendEmptyMessage(result ? 1 : 0);
                }
            };
            // The flag has already been copied into info, so the retry it requested applies only
            // to this call.
            _isOnLineErrorLimit = false;
            _loginBll.Login(info, new Action<LoginResult>(result =>
            {
                LoginResultStatus loginResultStatus = result.Status;
                var syncMode = result.SyncMode;
                // Download sync modes store SyncMode "1". An offline success stores "0" and forces
                // PriceDataSynced to "false". All other results leave both preferences untouched.
                if (syncMode == SyncMode.FirstDownload || syncMode == SyncMode.OnlyDownload)
                {
                    SavePreferenceData("SyncMode", "1");
                }
                else if (loginResultStatus == LoginResultStatus.OffLineOk)
                {
                    SavePreferenceData("SyncMode", "0");
                    SavePreferenceData("PriceDataSynced", "false");
                }
                // An online success keeps the progress dialog open because the sync follows. Every
                // other status closes it.
                if (loginResultStatus != LoginResultStatus.OnLineOk)
                {
                    if (_progressDialog.IsShowing)
                    {
                        _progressDialog.Dismiss();
                    }
                }

                // Stored before the switch so that dialogs built from the posted ShowDialog calls
                // can read ResponseInfo.
                _loginResult = result;

                switch (loginResultStatus)
                {
                    case LoginResultStatus.OnLineError:
                        // Posting to the main looper runs ShowDialog on the UI thread, whichever
                        // thread invokes this callback.
                        new Handler(this.MainLooper).Post(() => { ShowDialog(DialogOnLineError); });
                        break;

                    case LoginResultStatus.OnLineOk:
                        break;

                    case LoginResultStatus.OffLineError:
                        new Handler(this.MainLooper).Post(() => { ShowDialog(DialogOffLineError); });
                        break;

                    case LoginResultStatus.OffLineOk:
                        //offline login successful, try get pricesynced flag from ini
                        bool PriceDataSelected = false;
                        // For an offline success without a download sync mode, the block above has
                        // just written PriceDataSynced as false, so this read yields false.
                        // MainActivity opens directly only when an earlier true value survives,
                        // which requires a download sync mode.
                        var savedPriceDataSynced = GetPreferenceValue("PriceDataSynced", SaveType.P_Bool);
                        int syncModeValue = 0;
                        var savedSyncMode = GetPreferenceValue("SyncMode", SaveType.P_Int);
                        if (savedSyncMode != null)
                        {
                            syncModeValue = (int)savedSyncMode;
                        }
                        if (savedPriceDataSynced != null)
                        {
                            PriceDataSelected = ((bool)savedPriceDataSynced);
                        }

                        if (PriceDataSelected == false)
                        {
                            // Unsynced price data needs the service. If it is bound, the cache is
                            // loaded now. Otherwise a progress dialog is shown and binding is
                            // retried.
                            if (BandPriceService)
                            {
                                loadCache(syncModeValue);
                            }
                            else
                            {
                                //bind the service again if it's not binded
                                _progressDialog = new SFADialog(this, true);
                                _progressDialog.SetMessage(Resource.String.stop_service);
                                _progressDialog.SetCancelable(false);
                                _progressDialog.Show();
                                bindPriceService();
                            }
                        }
                        else
                        {
                            // Price data is already synced, so MainActivity opens directly with
                            // request code 1.
                            Intent intent2 = new Intent();
                            intent2.SetClass(this, typeof(MainActivity));
                            StartActivityForResult(intent2, 1);
                        }
                        break;

                    case LoginResultStatus.ErrorUserMsg:
                        new Handler(this.MainLooper).Post(() => { ShowDialog(DialogErrorUserMsg); });
                        break;

                    case LoginResultStatus.VerifyErrorNullUserCode:
                        new Handler(this.MainLooper).Post(() => { ShowDialog(DialogVerifyErrorNullUserCode); });
                        break;

                    case LoginResultStatus.VerifyErrorNullPassword:
                        new Handler(this.MainLooper).Post(() => { ShowDialog(DialogVerifyErrorNullPassword); });
                        break;

                    case LoginResultStatus.OnLineErrorLimit:
                        new Handler(this.MainLooper).Post(() => { ShowDialog(DialogOnLineErrorLimit); });
                        break;

                    case LoginResultStatus.LocalServeTimeDifference:
                        new Handler(this.MainLooper).Post(() => { ShowDialog(DialogLocalServeTimeDifference); });
                        break;

                    case LoginResultStatus.HasNewVersionApp:
                        new Handler(this.MainLooper).Post(() => { ShowDialog(DialogHasNewVersionApp); });
                        break;

                    case LoginResultStatus.UpdateInitPassword:
                        new Handler(this.MainLooper).Post(() => { ShowDialog(DialogUpdateInitPassword); });
                        break;

                    case LoginResultStatus.IsLook:
                        new Handler(this.MainLooper).Post(() => { ShowDialog(DialogUserLock); });
                        break;
                }
            }));
        }

        private void SavePreferenceData(string key, string value)
        {
            // A null value is ignored. Every value is written with PutString, so readers must go
            // through GetPreferenceValue rather than typed getters. Commit writes synchronously.
            if (value == null)
                return;
            if (preferences == null)
            {
                preferences = this.GetSharedPreferences(this.PackageName, FileCreationMode.Private);
            }
            ISharedPreferencesEditor editor = preferences.Edit();
            editor.PutString(key, value);
            editor.Commit();
        }

        private object GetPreferenceDefaultValue(SaveType returnType)
        {
            // Returns false for P_Bool, an empty string for P_String, and a boxed int 0 for all
            // three numeric types. A value outside the enum gets null.
            switch (returnType)
            {
                case SaveType.P_Bool:
                    return false;

                case SaveType.P_Decimal:
                    return 0;

                case SaveType.P_Double:
                    return 0;

                case SaveType.P_Int:
                    return 0;

                case SaveType.P_String:
                    return string.Empty;
            }
            return null;
        }

        private object GetPreferenceValue(string key, SaveType returnType)
        {
            // A null or absent key yields the type's default. Otherwise the stored string is
            // converted, for example "1" becomes 1 for P_Int and "True" becomes true for P_Bool.
            // An unparsable string such as "abc" for P_Int is caught and also yields the default.
            if (key == null)
            {
                return GetPreferenceDefaultValue(returnType);
            }
            if (preferences == null)
            {
                preferences = this.GetSharedPreferences(this.PackageName, FileCreationMode.Private);
            }
            if (!preferences.Contains(key))
            {
                return GetPreferenceDefaultValue(returnType);
            }
            try
            {
                if (returnType == SaveType.P_String)
                {
                    return preferences.GetString(key, "");
                }
                if (returnType == SaveType.P_Int)
                {
                    return Convert.ToInt32(preferences.GetString(key, "0"));
                }
                if (returnType == SaveType.P_Double)
                {
                    return Convert.ToDouble(preferences.GetString(key, "0"));
                }
                if (returnType == SaveType.P_Bool)
                {
                    return Convert.ToBoolean(preferences.GetString(key, "false"));
                }
                if (returnType == SaveType.P_Decimal)
                {
                    return Convert.ToDecimal(preferences.GetString(key, "0"));
                }
                return GetPreferenceDefaultValue(returnType);
            }
            catch
            {
                return GetPreferenceDefaultValue(returnType);
            }
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            // Request code 1 marks a return from MainActivity, which clears the password field.
            if (requestCode == 1)
            {//从mainActivity返回清空密码输入框
                _txtPassword.Text = string.Empty;
            }
            if (requestCode == REQUEST_SETTING_CODE)
            {
                bool reset = false;
                // Only an Ok result from SettingsActivity is handled. A true Reset extra marks
                // price data as unsynced. ResetPriceData is stored as a real boolean in either
                // case; SendPriceSync forwards it to the service, and a successful cache load
                // clears it.
                if (resultCode == Result.Ok)
                {
                    reset = data.GetBooleanExtra("Reset", false);
                    ISharedPreferencesEditor editor = preferences.Edit();

                    //check if we need to resync the price data from server
                    if (reset == true)
                    {
                        PriceDataSynced = false;
                        SavePreferenceData("PriceDataSynced", PriceDataSynced.ToString());
                    }
                    editor.PutBoolean("ResetPriceData", reset);
                    editor.Commit();
                }
            }
        }

        public void intallApp(string apkPath)
        {
            Intent intent = new Intent(Intent.ActionView);
            intent.AddFlags(ActivityFlags.NewTask);
            Java.IO.File apkfile = new Java.IO.File(apkPath);
            if (!apkfile.Exists())
            {
                Toast.MakeText(this, Resource.String.apk_not_exsits, ToastLength.Long).Show();
                return;
            }
            intent.SetDataAndType(global::Android.Net.Uri.Parse("file://" + apkPath), "application/vnd.android.package-archive");
            this.StartActivity(intent);
        }

        public bool copyApkFromAssets(Context context, string fileName, string path)
        {
            // Streams the asset to the path in 1024-byte chunks until Read returns 0. For example,
            // a 2500-byte asset is written as 1024, 1024 and 452 bytes. It returns true only when
            // the copy completes; an IOException is printed and false is returned.
            bool copyApkResult = false;
            try
            {
                Stream inStream = context.Assets.Open(fileName);
                Java.IO.File file = new Java.IO.File(path);
                file.CreateNewFile();
                FileOutputStream fos = new FileOutputStream(file);
                byte[] buffer = new byte[1024];
                int byteCount = 0;
                while ((byteCount = inStream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    fos.Write(buffer, 0, byteCount);
                }
                fos.Close();
                inStream.Close();
                copyApkResult = true;
            }
            catch (Java.IO.IOException e)
            {
                e.PrintStackTrace();
            }
            return copyApkResult;
        }

        public override void OnConfigurationChanged(global::Android.Content.Res.Configuration newConfig)
        {
            base.OnConfigurationChanged(newConfig);
        }

        public void checkPriceServiceVersion(int VersionCode, string VersionName)
        {
            // Compares the version code of the APK archive on external storage with the one the
            // running service reported. For example, a reported 5 and an archive at 6 triggers the
            // prompt. A missing or unreadable archive gives null info, and no prompt is shown.
            bool lastestVersion = true;
            string releaseApkFile = global::Android.OS.Environment.ExternalStorageDirectory.AbsoluteFile + "/" + PRICEAPP;
            global::Android.Content.PM.PackageManager manager = this.PackageManager;
            PackageInfo info = manager.GetPackageArchiveInfo(releaseApkFile, PackageInfoFlags.Activities);
            if ((info != null) && (info.VersionCode > VersionCode))
            {
                lastestVersion = false;
            }

            if (!lastestVersion)
            {
                // The message targets mainHandler so the update dialog is built on the main
                // thread, even though this is called from the reply handler.
                Message message = Message.Obtain(mainHandler, WHAT_UPDATE_SERVICE);
                Bundle dataBundle = new Bundle();

                dataBundle.PutString("CurrectVersion", VersionName);
                dataBundle.PutString("NewVersion", info.VersionName);
                message.Data = dataBundle;
                message.SendToTarget();
            }
        }

        protected override Dialog OnCreateDialog(int id)
        {
            // Builds the managed dialogs requested by ShowDialog. The activity caches each dialog
            // by id, so a dialog is built once and reused. Text taken from _loginResult is fixed
            // when the dialog is first built for that id. It returns null for the two OK ids,
            // unknown ids, or any exception.
            SFADialog adialog = null;
            try
            {
                switch (id)
                {
                    case DialogOnLineOk:
                        break;

                    case DialogOnLineError:
                        adialog = new SFADialog(this);
                        adialog.SetTitle(Resource.String.dialog_info);
                        adialog.SetMessage(Resource.String.error_online);
                        adialog.SetCancelable(false);
                        // The empty handler means the button only closes the dialog.
                        adialog.SetPositiveButton(Resource.String.ok, (sender, e) => { });
                        return adialog.Create();

                    case DialogOffLineOk:
                        break;

                    case DialogOffLineError:
                        adialog = new SFADialog(this);
                        adialog.SetTitle(Resource.String.dialog_info);
                        adialog.SetMessage(Resource.String.error_online);
                        adialog.SetCancelable(false);
                        adialog.SetPositiveButton(Resource.String.ok, (sender, e) => { });
                        return adialog.Create();

                    case DialogErrorUserMsg:
                        adialog = new SFADialog(this);
                        adialog.SetTitle(Resource.String.dialog_info);
                        adialog.SetMessage(Resource.String.error_usermsg);
                        adialog.SetCancelable(false);
                        adialog.SetPositiveButton(Resource.String.ok, (sender, e) => { });
                        adialog.DismissEvent += (sender, e) => { _txtUserCode.RequestFocus(); };
                        return adialog.Create();

                    case DialogVerifyErrorNullUserCode:
                        adialog = new SFADialog(this);
                        adialog.SetTitle(Resource.String.dialog_info);
                        adialog.SetMessage(Resource.String.error_null_usercode);
                        adialog.SetCancelable(false);
                        adialog.SetPositiveButton(Resource.String.ok, (sender, e) => { });
                        adialog.DismissEvent += (sender, e) => { _txtUserCode.RequestFocus(); };
                        return adialog.Create();

                    case DialogVerifyErrorNullPassword:
                        adialog = new SFADialog(this);
                        adialog.SetTitle(Resource.String.dialog_info);
                        adialog.SetMessage(Resource.String.error_null_password);
                        adialog.SetCancelable(false);
                        adialog.SetPositiveButton(Resource.String.ok, (sender, e) => { });
                        adialog.DismissEvent += (sender, e) => { _txtPassword.RequestFocus(); };
                        return adialog.Create();

                    case DialogOnLineErrorLimit:
                        adialog = new SFADialog(this);
                        adialog.SetTitle(Resource.String.dialog_onlinesign_limit_title);
                        adialog.SetMessage(Resource.String.dialog_onlinesign_limit);
                        adialog.SetCancelable(false);
                        // Cancel leaves the flag off. OK sets it and retries the login, and Login
                        // sends it once before resetting it.
                        adialog.SetNegativeButton(Resource.String.cancel, (sender, e) => { _isOnLineErrorLimit = false; });
                        adialog.SetPositiveButton(Resource.String.ok, (sender, e) =>
                        {
                            _isOnLineErrorLimit = true;
                            Login(0);
                        });
                        return adialog.Create();

                    case DialogLocalServeTimeDifference:
                        adialog = new SFADialog(this);
                        // Round-tripping through the yyyy-MM-dd HH:mm:ss format drops sub-second
                        // precision, so 10:15:30.789 becomes 10:15:30. The server time string from
                        // the login response is truncated the same way.
                        System.DateTime localTime = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                        System.DateTime serverTime = DateTime.Parse(DateTime.Parse(_loginResult.ResponseInfo.ServerTime).ToString("yyyy-MM-dd HH:mm:ss"));
                        string message = string.Format(GetString(Resource.String.system_time_difference), localTime, serverTime);
                        adialog.SetTitle(Resource.String.dialog_info);
                        adialog.SetMessage(message);
                        adialog.SetCancelable(false);
                        adialog.SetPositiveButton(Resource.String.ok, delegate(object sender, EventArgs e) { this.StartActivity(new Intent("android.settings.DATE_SETTINGS")); });
                        return adialog.Create();

                    case DialogHasNewVersionApp:
                        adialog = new SFADialog(this);
                        // The message is filled with the server's reported version first and the
                        // local VERSION_CODE second.
                        string newVersionMessage = string.Format(GetString(Resource.String.new_version_app), _loginResult.ResponseInfo.Version, Settings.Default.VERSION_CODE);
                        adialog.SetTitle(Resource.String.punch_update_title);
                        adialog.SetMessage(newVersionMessage);
                        adialog.SetCancelable(false);
                        // OK opens the CabFile URL from the login response with a view intent.
                        adialog.SetPositiveButton(Resource.String.ok, delegate(object sender, EventArgs e) { this.StartActivity(new Intent(Intent.ActionView, global::Android.Net.Uri.Parse(_loginResult.ResponseInfo.CabFile))); });
                        return adialog.Create();

                    case DialogUpdateInitPassword:
                        adialog = new SFADialog(this);
                        adialog.SetTitle(Resource.String.dialog_onlinesign_limit_title);
                        adialog.SetMessage(Resource.String.error_init_password);
                        adialog.SetCancelable(false);
                        // OK opens ChangePasswordActivity with the user code returned by the
                        // server, not the text typed in the field.
                        adialog.SetPositiveButton(Resource.String.ok, delegate { this.StartActivity(new Intent().PutExtra("UserCode", _loginResult.ResponseInfo.UserCode).PutExtra("IsInitSimplePassword", true).SetClass(this, typeof(ChangePasswordActivity))); });
                        return adialog.Create();

                    case DialogUserLock:
                        adialog = new SFADialog(this);
                        adialog.SetTitle(Resource.String.dialog_info);
                        adialog.SetMessage(Resource.String.error_userlock);
                        adialog.SetCancelable(false);
                        adialog.SetPositiveButton(Resource.String.ok, (sender, e) => { });
                        return adialog.Create();

                    case DialogChangePasswordSign:
                        adialog = new SFADialog(this);
                        adialog.SetTitle(Resource.String.dialog_info);
                        adialog.SetMessage(Resource.String.login_error);
                        adialog.SetCancelable(false);
                        adialog.SetPositiveButton(Resource.String.ok, (sender, e) => { });
                        return adialog.Create();

                    case DialogSyncSuccess:
                        adialog = new SFADialog(this);
                        adialog.SetTitle(Resource.String.dialog_info);
                        adialog.SetMessage(Resource.String.sync_success);
                        adialog.SetCancelable(false);
                        // MainActivity opens with request code 1, so returning clears the
                        // password.
                        adialog.SetPositiveButton(Resource.String.ok, delegate { Intent intent = new Intent(); intent.SetClass(this, typeof(MainActivity)); StartActivityForResult(intent, 1); });//已将转到销售管理界面上面加入activity
                        return adialog.Create();

                    case DialogSyncFailed:
                        adialog = new SFADialog(this);
                        adialog.SetTitle(Resource.String.dialog_info);
                        adialog.SetMessage(Resource.String.sync_failed);
                        adialog.SetCancelable(false);
                        adialog.SetPositiveButton(Resource.String.ok, (sender, e) => { });

                        return adialog.Create();
                }
            }
            catch (System.Exception ex)
            {
                Log.Exception(ex);
            }
            return null;
        }

        public void loadCache(int syncMode)
        {
            // Without a connected Messenger, a toast is shown and nothing is sent.
            if (remoteMessenter == null)
            {
                Toast.MakeText(this, Resource.String.price_service, ToastLength.Long).Show();
                return;
            }
            SendPriceSync(syncMode);
        }

        private void SendPriceSync(int syncMode)
        {
            // A fresh progress dialog replaces the shared field, and the service reply's dismissal
            // closes it.
            _progressDialog = new SFADialog(this, true);
            _progressDialog.SetMessage(Resource.String.sync_data);
            _progressDialog.SetCancelable(false);
            _progressDialog.Show();
            // The request carries the LoadCacheCode action, the current user's credentials, the
            // host and port read from the local config tables, the ResetPriceData flag as Reset,
            // and the sync mode. ReplyTo routes the answer back to priceHandler.
            Message msg = Message.Obtain(null, 1, 0, 0);
            Bundle bundle = new Bundle();
            bundle.PutInt("Action", (int)taldaLor.Pricing.Service.PriceService.ResponseCode.LoadCacheCode);
            bundle.PutString("User", App.User.UserCode);
            bundle.PutString("Password", App.User.Password);
            string mgmtHost = new AppConfDAL().SelectByKey("SERVICE_HOST").VALUE;
            // Only the first row returned for SERVICE_PORT is used, so at least one row must
            // exist.
            string mgmtPort = new SettingsDAL().SelectByKey("SERVICE_PORT")[0].VALUE;
            bundle.PutString("Host", mgmtHost);
            bundle.PutString("Port", mgmtPort);
            bundle.PutBoolean("Reset", preferences.GetBoolean("ResetPriceData", false));
            bundle.PutInt("SyncMode", syncMode);
            msg.Data = bundle;
            msg.ReplyTo = new Messenger(priceHandler);
            remoteMessenter.Send(msg);
        }

        #region PriceService ServiceConnection

        public void OnServiceConnected(ComponentName name, IBinder service)
        {
            // Closes the progress dialog that rebinding callers showed.
            if (_progressDialog != null && _progressDialog.IsShowing)
            {
                _progressDialog.Dismiss();
            }
            // A non-null binder is wrapped in a Messenger, marked bound, and sent a CheckVersion
            // request whose reply reaches checkPriceServiceVersion.
            if (service != null)
            {
                remoteMessenter = new Messenger(service);
                BandPriceService = true;

                Message msg = Message.Obtain(null, 1, 0, 0);
                Bundle bundle = new Bundle();
                bundle.PutInt("Action", (int)taldaLor.Pricing.Service.PriceService.ResponseCode.CheckVersion);
                msg.Data = bundle;
                msg.ReplyTo = new Messenger(priceHandler);
                remoteMessenter.Send(msg);
                return;
            }
            // A null binder shows the price-service toast and releases the connection.
            Toast.MakeText(this, Resource.String.price_service, ToastLength.Long).Show();
            this.UnbindService(this);
            BandPriceService = false;
        }

        public void OnServiceDisconnected(ComponentName name)
        {
            // Clearing the Messenger makes loadCache refuse, and clearing the flag sends later
            // login paths through a rebind.
            remoteMessenter = null;
            BandPriceService = false;
        }

        /// <summary>
        /// Watches package installs. When the pricing service package appears, price data is marked
        /// stale and a reset is requested, then the service is bound again under a progress dialog.
        /// </summary>
        private class InstallPriceServiceBroadCast : BroadcastReceiver
        {
            private LoginActivity activity;

            public InstallPriceServiceBroadCast(LoginActivity activity)
            {
                this.activity = activity;
            }

            public override void OnReceive(Context context, Intent intent)
            {
                string action = intent.Action;
                if (action == Intent.ActionPackageAdded)
                {
                    string packageName = intent.DataString;
                    // The expected data string is "package:" followed by PRICEAPP with its .apk
                    // suffix cut off.
                    if (packageName == "package:" + PRICEAPP.Substring(0, PRICEAPP.IndexOf(".apk")))
                    {
                        activity.PriceDataSynced = false;
                        activity.SavePreferenceData("PriceDataSynced", activity.PriceDataSynced.ToString());

                        ISharedPreferencesEditor editor = activity.preferences.Edit();
                        // Setting ResetPriceData makes the next cache load ask the freshly
                        // installed service for a reset.
                        editor.PutBoolean("ResetPriceData", true);
                        editor.Commit();

                        activity._progressDialog = new SFADialog(activity, true);
                        activity._progressDialog.SetMessage(Resource.String.stop_service);
                        activity._progressDialog.SetCancelable(false);
                        activity._progressDialog.Show();
                        activity.bindPriceService();
                    }
                }
            }
        }

        #endregion PriceService ServiceConnection

        #region Download App

        public void onProgress(long bytesRead, long contentLength)
        {
            // Sizes are shown in whole kilobytes by integer division. For example, 5120 of 20480
            // bytes gives "5K/20K", with a bar maximum of 20 and a progress of 5.
            string text = "{0}K/{1}K";
            text = string.Format(text, bytesRead / 1024, contentLength / 1024);

            ProgressBar progress = downloadDialog.FindViewById<ProgressBar>(Resource.Id.downloadProgress);
            progress.Max = (int)(contentLength / 1024);
            progress.Progress = (int)(bytesRead / 1024);
            TextView progressText = downloadDialog.FindViewById<TextView>(Resource.Id.progressText);
            progressText.Text = text;
        }

        public void onFinished(bool error)
        {
            // On error, Try again restores the download layout, hides the button bar, and restarts
            // the download from the CabFile URL to the same file. Close just dismisses the dialog.
            if (error)
            {
                downloadDialog.SetMessage("Download failed!");
                downloadDialog.SetPositiveButton("Try again", (o, e) =>
                                          {
                                              downloadDialog.ButtonBar.Visibility = ViewStates.Gone;
                                              downloadDialog.SetContentView(Resource.Layout.download);

                                              DownloadHelper helper = new DownloadHelper(this);
                                              string saveFilePath = global::Android.OS.Environment.ExternalStorageDirectory.AbsoluteFile + "/" + UPDATE_APP_FILE;
                                              helper.Listener = this;
                                              helper.download(_loginResult.ResponseInfo.CabFile, saveFilePath);
                                          }, true);

                downloadDialog.SetNegativeButton("Close", (o, e) =>
                                          {
                                              downloadDialog.Dismiss();
                                          });
            }
            else
            {
                // On success, the new version and a NewDownload flag are stored before the saved
                // path is shown.
                ISharedPreferencesEditor editor = preferences.Edit();
                editor.PutString("NewVersion", _loginResult.ResponseInfo.Version);
                editor.PutBoolean("NewDownload", true);
                editor.Commit();
                TextView tipsText = downloadDialog.FindViewById<TextView>(Resource.Id.tipsText);
                tipsText.Text = "The new version apk download has completed,save path:" + global::Android.OS.Environment.ExternalStorageDirectory.AbsoluteFile + "/" + UPDATE_APP_FILE;
                tipsText.Visibility = ViewStates.Visible;
                downloadDialog.SetPositiveButton("Install", (o, e) =>
                       {
                           intallApp(global::Android.OS.Environment.ExternalStorageDirectory.AbsoluteFile + "/" + UPDATE_APP_FILE);
                           // After the installer is launched, this process is killed so the app is
                           // no longer running while the new package installs.
                           global::Android.OS.Process.KillProcess(global::Android.OS.Process.MyPid());
                       }, false);
            }
        }

        #endregion Download App
    }
}
