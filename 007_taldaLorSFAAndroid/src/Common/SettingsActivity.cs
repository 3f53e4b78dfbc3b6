/*
 * Hosts the settings screen. It loads the stored server address and port and the Yammer
 * credentials, and saves them back. Its action menu can reset the system, upload the log, upload
 * the local or pricing database, copy either database to external storage, and time a service link
 * test. Pricing-database work goes to a separate bound service through a Messenger: each request
 * carries ReplyTo = serviceHandler, and the reply comes back into HandleMessage. A delayed
 * UPLOAD_PRICE_DB_WHAT message acts as a timeout that only closes the progress dialog. Every long
 * action reuses the one _progressDialog field, and outcomes reach the caller through SetResult,
 * with a "Reset" extra when configuration must be reloaded.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using taldaLor.SFA.Android.Src.Common.Model;
using taldaLor.SFA.Android.Utility;
using taldaLor.SFA.Android.UserControls;
using taldaLor.SFA.Shared;
using taldaLor.SFA.Shared.BLL;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.Platform;
using taldaLor.SFA.Shared.Utility;
using Java.IO;
using Android.Graphics;

namespace taldaLor.SFA.Android.Src.Common
{
    /// <summary>
    /// 设置类界面
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = ConfigChanges.LayoutDirection | ConfigChanges.ScreenSize | ConfigChanges.Orientation | ConfigChanges.KeyboardHidden)]
    public class SettingsActivity : SFABaseActivity, IServiceConnection, Handler.ICallback
    {
        /// <summary>
        /// Ok对话框标识
        /// </summary>
        private const int DialogOk = 1;
        /// <summary>
        /// 错误对话框标识
        /// </summary>
        private const int DialogError = 2;
        /// <summary>
        /// 校验IpAddress为空对话框
        /// </summary>
        private const int DialogVerifyNullIPAddress = 10;
        /// <summary>
        /// 校验 端口为空对话框
        /// </summary>
        private const int DialogVeriryNullPort = 11;

        /// <summary>
        /// 保存状态会话对话框 保存成功者为确定
        /// </summary>
        private const int DialogOkForClearUp = 21;
        /// <summary>
        /// 保存状态会话对话框 保存失败者为错误
        /// </summary>
        private const int DialogErrorForClearUp = 22;

        /// <summary>
        /// Message What used as a timeout sentinel for pricing-service requests. It is posted with
        /// a delay after each request and removed when the matching reply arrives. If it is
        /// delivered first, HandleMessage only dismisses the progress dialog and shows nothing.
        /// </summary>
        private const int UPLOAD_PRICE_DB_WHAT = 100001;

        /// <summary>
        /// Action codes placed under "Action" in the request bundle; the service's reply carries
        /// one of them back under "Code", and HandleMessage switches on it.
        /// </summary>
        private const int ActionUploadDbFile = 2001;
        private const int ActionCopyDbFile = 2002;
        /// <summary>
        /// Settings业务逻辑 
        /// </summary>
        private readonly SettingsBLL _settingsBll = new SettingsBLL();
        /// <summary>
        /// Yammer视图控制器
        /// </summary>
        protected YammerSettingViewModel _yammerViewModel;

        /// <summary>
        /// IPAddress控件
        /// </summary>
        private EditText _txtIPAddress;
        /// <summary>
        /// Port控件
        /// </summary>
        private EditText _txtPort;
        /// <summary>
        /// YammerUserName
        /// </summary>
        private EditText _etUserName;
        /// <summary>
        /// YammerPwd
        /// </summary>
        private EditText _etPwd;
        /// <summary>
        /// 当前tab 页标识
        /// </summary>
        private RadioGroup _radioGroupTab;
        /// <summary>
        /// 承载TabSetting视图
        /// </summary>
        private LinearLayout _layoutiMentor;
        /// <summary>
        /// 承载Tab  Yammer视图
        /// </summary>
        private LinearLayout _layoutYammer;
        /// <summary>
        /// 承载Setting 配置信息
        /// </summary>
        private RelativeLayout _relativeLayout;
        /// <summary>
        /// Tab切换线视图
        /// </summary>
        private ViewGroup _tabLine;

        /// <summary>
        /// 点击次数
        /// </summary>
        private int _iClickNum;
        /// <summary>
        /// 菜单当前点击的位置索引
        /// </summary>
        private int _currentMenuPosition;
        /// <summary>
        /// 标题控件
        /// </summary>
        private SFANavigationBar navigationbutton;
        /// <summary>
        /// Main-thread handler for the tap gesture. Its delayed message 10001 carries the tapped
        /// layout and sets its Tag back to 1, so the tap count restarts after a one-second pause.
        /// </summary>
        private Handler mainHandler;
        /// <summary>
        /// Hidden GPS override fields revealed by the rapid-tap gesture. Save stores their text
        /// only while both are visible and clears the stored values otherwise.
        /// </summary>
        private EditText editGpsModel;
        private EditText editGpsMaxTime;
        /// <summary>
        /// 进度条
        /// </summary>
        private SFADialog _progressDialog;

        /// <summary>
        /// Messenger wrapping the pricing service's binder, set in OnServiceConnected. It stays
        /// null until the connection arrives, and both pricing actions check for that before
        /// sending.
        /// </summary>
        public Messenger remoteMessenter;
        /// <summary>
        /// Messenger around serviceHandler, created in BindPriceService only when BindService
        /// returned true.
        /// </summary>
        public Messenger messenger;
        /// <summary>
        /// Handler that uses this activity as its callback, so service replies and timeout messages
        /// both arrive in HandleMessage. It is null when binding failed.
        /// </summary>
        public Handler serviceHandler = null;

        /// <summary>
        /// True only when BindService accepted the intent. It gates the database menu items and the
        /// unbind in OnDestroy.
        /// </summary>
        private bool bindResult = false;

        /// <summary>
        /// 界面数据初始化
        /// </summary>
        /// <param name="bundle"></param>
        protected override void OnCreate(Bundle bundle)
        {
            // Any exception during setup is logged and swallowed, so the remaining setup lines
            // after the failing one do not run.
            try
            {
                base.OnCreate(bundle);
                SetContentView(Resource.Layout.settings_layout);

                _relativeLayout = FindViewById<RelativeLayout>(Resource.Id.settings_Setting);
                _txtIPAddress = FindViewById<EditText>(Resource.Id.txtSetting_IpAddress);
                _txtPort = FindViewById<EditText>(Resource.Id.txtSetting_Port);
                // The port field is read-only; its text comes only from the stored settings loaded
                // in InitData.
                _txtPort.Enabled = false;
                _layoutiMentor = FindViewById<LinearLayout>(Resource.Id.settings_LayoutSetting);
                _layoutYammer = FindViewById<LinearLayout>(Resource.Id.settings_LayoutYammer);
                _etUserName = FindViewById<EditText>(Resource.Id.et_mention);
                _etPwd = FindViewById<EditText>(Resource.Id.et_pwd);

                editGpsModel = FindViewById<EditText>(Resource.Id.txtSetting_GpsModel);
                editGpsMaxTime = FindViewById<EditText>(Resource.Id.txtSetting_GpsMaxTime);
                // GPS fields are filled from the App static values even while hidden, so revealing
                // them shows the current settings.
                editGpsModel.Text = App.UserSetGpsModel;
                editGpsMaxTime.Text = App.UserSetGpsMaxTime;

                var btnOk = FindViewById<Button>(Resource.Id.btnSetting_OK);
                var btnCancel = FindViewById<Button>(Resource.Id.btnSetting_Cancel);

                // Both buttons share btnClick, which branches on the sender's view Id.
                btnOk.Click += btnClick;
                btnCancel.Click += btnClick;

                navigationbutton = FindViewById<SFANavigationBar>(Resource.Id.common_navigation_bar);
                // The back arrow returns Canceled so the caller keeps its current configuration.
                navigationbutton.BackClick += (sender, e) =>
                {
                    SetResult(Result.Canceled);
                    Finish();
                };
                // The navigation bar's next button opens the action menu built in Ok_Click rather
                // than saving directly.
                navigationbutton.NextClick += Ok_Click;
             


                // First of two Click handlers on the same layout; both run on every tap. This one
                // counts taps in _iClickNum, and at the tenth it resets the count and starts a
                // database upload with no progress dialog or result callback.
                _relativeLayout.Click += delegate
                       {
                           try
                           {
                               _iClickNum++;
                               // DialogVerifyNullIPAddress is 10, so this is the tap threshold.
                               // Taps 1 to 9 return here; tap 10 passes, resets the counter to 0
                               // and uploads. This count never decays with time.
                               if (_iClickNum < DialogVerifyNullIPAddress) return;

                               _iClickNum = 0;

                               var du = new DatabaseUpload();
                               du.UploadDataBaseFile();

                           }
                           catch (Exception ex)
                           {
                               Log.Exception(ex);
                           }
                       };

                // The callback runs when message 10001 survives one second without another tap,
                // resetting the layout's Tag to 1.
                mainHandler = new Handler((msg) =>
                {
                    RelativeLayout btn = (RelativeLayout)msg.Obj;
                    btn.Tag = 1;
                });
                // Second tap handler, keeping its count in the layout's Tag. Each tap cancels the
                // pending reset and reposts it one second later, so only taps less than a second
                // apart add up.
                _relativeLayout.Click += (sender, e) =>
                {
                    if (mainHandler.HasMessages(10001))
                    {
                        mainHandler.RemoveMessages(10001);
                    }
                    RelativeLayout btn = sender as RelativeLayout;
                    if (btn.Tag == null)
                    {
                        btn.Tag = 1;
                    }
                    int clickNum = (int)btn.Tag;
                    // Trace from a null Tag: the first tap sets Tag to 1 and then bumps it to 2.
                    // Taps two to five raise it to 6. The sixth tap finds 6 and shows both GPS
                    // fields. Tag then stays at 6 until the one-second reset sets it to 1.
                    if (clickNum >= 6)
                    {
                        editGpsModel.Visibility = ViewStates.Visible;
                        editGpsMaxTime.Visibility = ViewStates.Visible;
                    }
                    else
                    {
                        btn.Tag = clickNum = (clickNum) + 1;
                    }
                    // The layout goes in Obj so the handler callback knows which view's Tag to
                    // reset.
                    Message message = Message.Obtain(mainHandler, 10001, btn);
                    mainHandler.SendMessageDelayed(message, 1000);
                };

                // InitData runs first so the fields are filled even if binding fails. BindService
                // only starts the connection; remoteMessenter is set later in OnServiceConnected.
                InitData();
                // 绑定服务
                BindPriceService();
            }
            catch (Exception ex)
            {
                taldaLor.SFA.Shared.Utility.Log.Exception(ex);
            }
        }

        /// <summary>
        /// Unbinds only when BindPriceService succeeded. The flag is cleared first so the unbind
        /// cannot run twice.
        /// </summary>
        protected override void OnDestroy()
        {
            if (bindResult)
            {
                bindResult = false;
                UnbindPriceService(this);
            }
            base.OnDestroy();
            // Called after base.OnDestroy; the service connection set up in BindPriceService is
            // released above before the activity object is disposed.
            this.Dispose();
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        private void InitData()
        {
            //加载Setting 配置文件
            var entity = _settingsBll.SelectSettings();
            // With no stored settings, both fields keep their layout defaults.
            if (entity != null)
            {
                _txtIPAddress.Text = entity.IPAddress;
                _txtPort.Text = entity.Port;
            }

            // Hooking FinishedNotify means a successful Yammer save (btnClick OK) shows a toast
            // and closes this screen.
            _yammerViewModel = new YammerSettingViewModel(this);
            //成功回调
            _yammerViewModel.FinishedNotify = SaveFinished;

            var values = _yammerViewModel.Init();

            // Init returns a '|'-separated string; segment 1 fills the user name and segment 2 the
            // password. For example, "a|bob|pw" gives bob and pw. A non-empty value with fewer
            // than three segments throws, and OnCreate's catch logs it.
            if (values != null && values.Length > 0)
            {
                _etUserName.Text = values.Split('|')[1];
                _etPwd.Text = values.Split('|')[2];
            }
        }

        /// <summary>
        /// 保存成功
        /// </summary>
        public void SaveFinished()
        {
            // Called by the view model after a successful save; closes without setting a result,
            // so the caller gets Canceled.
            Toast.MakeText(this, Resources.GetString(Resource.String.msg_sucessful), ToastLength.Short).Show();
            Finish();
        }

        /// <summary>
        /// The hardware back key returns Canceled, like the navigation bar's back arrow.
        /// </summary>
        public override void OnBackPressed()
        {
            SetResult(Result.Canceled);
            base.OnBackPressed();
        }

        /// <summary>
        /// TabSetting和TabYammer界面中保存、取消按钮的点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClick(object sender, EventArgs e)
        {
            try
            {
                // The switch below uses btn.Id, so only the two buttons wired in OnCreate do
                // anything.
                var btn = sender as View;

                switch (btn.Id)
                {
                    case Resource.Id.btnSetting_OK:
                        // OK copies the typed credentials into the view model before saving; on
                        // success the view model calls SaveFinished.
                        _yammerViewModel.StrYammerAccount = _etUserName.Text;
                        _yammerViewModel.StrYammerPassword = _etPwd.Text;
                        _yammerViewModel.SaveYammerData();
                        break;
                    case Resource.Id.btnSetting_Cancel:
                        // Cancel wipes the stored and displayed Yammer values and returns Ok with
                        // Reset=true, so the caller treats it as a reset rather than a cancel.
                        _yammerViewModel.ClearValues();

                        _etUserName.Text = "";
                        _etPwd.Text = "";
                        //设置SFA基本配置清空，用户名、用户密码重新获得
                        var resultData = new Intent();
                        resultData.PutExtra("Reset", true);
                        SetResult(Result.Ok, resultData);
                        Finish();
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        /// <summary>
        /// 弹出设置菜单
        /// </summary>
        private void Ok_Click(object sender, EventArgs arg)
        {
            try
            {
                // The menu is rebuilt on every tap, so the bindResult and user-code check below
                // uses the current state each time.
                var menu = new SFAMenu(this);
                // The menu width is taken from the left_margin dimension resource and truncated to
                // whole pixels.
                menu.MenuWidth = (int)(Resources.GetDimension(Resource.Dimension.left_margin));
                menu.addItem(Resource.Drawable.icon_save, Resources.GetString(Resource.String.settings_save),
                    (send, args) =>
                {
                    Save();
                });
                menu.addItem(Resource.Drawable.icon_reset, Resources.GetString(Resource.String.settings_reset), (send, args) =>
                {
                    SystemReset();
                });

                menu.addItem(Resource.Drawable.icon_upload, Resources.GetString(Resource.String.settings_uploadLog), (send, args) =>
                {
                    UploadLog();
                });
                // All four database items appear only when the pricing service bound and a user is
                // logged in (non-empty UserCode). Otherwise the menu holds save, reset, upload log
                // and link test.
                if (bindResult && !String.IsNullOrEmpty(App.User.UserCode))
                {
                    menu.addItem(Resource.Drawable.factoryupgrade, Resources.GetString(Resource.String.settings_Database_upload), (send, args) =>
                    {
                        //上传数据库文件至服务器端
                        UploadDatabase();
                    });
                    menu.addItem(Resource.Drawable.factoryupgrade, Resources.GetString(Resource.String.settings_Pricing_Database_upload), (send, args) =>
                    {
                        //上传Price数据库文件至服务器端
                        UploadPricingDatabase();
                    });
                    menu.addItem(Resource.Drawable.ic_library_books_black_24dp, Resources.GetString(Resource.String.settings_copy_db), (send, args) =>
                    {
                        //拷贝数据库文件至本地SD卡
                        CopySFADatabase();
                    });
                    menu.addItem(Resource.Drawable.ic_library_books_black_24dp, Resources.GetString(Resource.String.settings_copy_pricing_db), (send, args) =>
                    {
                        //拷贝Price数据库文件至本地SD卡
                        CopyPricingDatabase();
                    });
                }
                menu.addItem(Resource.Drawable.ic_build_black_24dp, Resources.GetString(Resource.String.settings_link_test), (send, args) =>
                {
                    TestService();
                });
                // The popup is anchored to the navigation bar's right image.
                menu.Show(navigationbutton.rightImg);
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        public void Save()
        {
            // GPS overrides are stored trimmed and upper-cased only when both fields are visible.
            // For example, " gps " is stored as "GPS". If the fields were never revealed, any
            // earlier override is cleared to empty.
            if (editGpsModel.Visibility != ViewStates.Gone && editGpsMaxTime.Visibility != ViewStates.Gone)
            {
                App.UserSetGpsModel = editGpsModel.Text.Trim().ToUpper();
                App.UserSetGpsMaxTime = editGpsMaxTime.Text.Trim().ToUpper();
            }
            else
            {
                App.UserSetGpsModel = string.Empty;
                App.UserSetGpsMaxTime = string.Empty;
            }

            //初始化Settings Request信息
            var requestInfo = new SettngsRequestInfo();
            requestInfo.IPAddress = _txtIPAddress.Text;
            requestInfo.Port = _txtPort.Text;

            //保存Settings
            var saveResult = _settingsBll.SaveSettings(requestInfo);
            switch (saveResult.Status)
            {
                case SettngsResultStatus.Ok:
                    ShowDialog(DialogOk);
                    break;
                case SettngsResultStatus.Error:
                    ShowDialog(DialogError);
                    break;
                case SettngsResultStatus.VerifyNullIPAddress:
                    ShowDialog(DialogVerifyNullIPAddress);
                    break;
                case SettngsResultStatus.VeriryNullPort:
                    ShowDialog(DialogVeriryNullPort);
                    break;
                    
                // NoChange builds a fresh dialog here instead of a managed one. Its OK returns
                // Canceled, since nothing needs reloading.
                case SettngsResultStatus.NoChange:
                    var builder = new SFADialog(this);
                    builder.SetTitle(Resource.String.comfirmation_dialog_title);
                    builder.SetMessage(Resource.String.msg_sucessful);
                    builder.SetCancelable(false);
                    builder.SetPositiveButton(Resource.String.dialog_ok, (sender, e) =>
                    {
                        SetResult(Result.Canceled);

                        Finish();
                    });

                    builder.Show();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 重置系统
        /// </summary>
        private void Cancel_Click(object sender, EventArgs e)
        {
            // Confirmation dialog. Only the positive button clears the address and port fields and
            // resets the database through SettingsBLL; the negative button does nothing.
            var builder = new SFADialog(this);
            builder.SetTitle(Resource.String.comfirmation_dialog_title);
            builder.SetMessage(Resource.String.msg_clear);
            builder.SetCancelable(false);
            builder.SetNegativeButton(Resource.String.dialog_cancel, (sender1, e1) => { });
            builder.SetPositiveButton(Resource.String.dialog_confirm, (sender1, e1) =>
            {
                try
                {
                    //清空IpAddress
                    _txtIPAddress.Text = string.Empty;
                    //清空Port
                    _txtPort.Text = string.Empty;

                    // The boolean result chooses between the clear-success and clear-failure
                    // managed dialogs.
                    var isCleanDatabase = _settingsBll.CleanDatabaseForReset();

                    if (isCleanDatabase)
                        ShowDialog(DialogOkForClearUp);
                    else
                        ShowDialog(DialogErrorForClearUp);
                }
                catch (Exception ex)
                {
                    Log.Exception(ex);
                }
            });
            builder.Create().Show();
        }

        /// <summary>
        /// 对话框创建事件
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        protected override Dialog OnCreateDialog(int id)
        {
            // Called by ShowDialog with each id. If building a dialog throws, the exception is
            // logged and null is returned.
            try
            {
                switch (id)
                {
                    // After a successful save, OK returns Ok with Reset=true so the caller reloads
                    // its configuration.
                    case DialogOk:
                        var builder = new SFADialog(this);
                        builder.SetTitle(Resource.String.comfirmation_dialog_title);
                        builder.SetMessage(Resource.String.msg_sucessful);
                        builder.SetCancelable(false);
                        builder.SetPositiveButton(Resource.String.dialog_ok, (sender, e) =>
                        {
                            var resultData = new Intent();
                            resultData.PutExtra("Reset", true);
                            SetResult(Result.Ok, resultData);
                            Finish();
                        });

                        return builder.Create();
                    case DialogError:
                        var builder1 = new SFADialog(this);
                        builder1.SetTitle(Resource.String.comfirmation_dialog_title);
                        builder1.SetMessage(Resource.String.msg_error);
                        builder1.SetCancelable(false);
                        builder1.SetPositiveButton(Resource.String.dialog_ok, (sender, e) => { });
                        return builder1.Create();
                    case DialogVerifyNullIPAddress:
                        var builder2 = new SFADialog(this);
                        builder2.SetTitle(Resource.String.comfirmation_dialog_title);
                        builder2.SetMessage(Resource.String.msg_verify_null_ipaddress);
                        builder2.SetCancelable(false);
                        builder2.SetPositiveButton(Resource.String.dialog_ok, (sender, e) => { });
                        return builder2.Create();
                    case DialogVeriryNullPort:
                        var builder3 = new SFADialog(this);
                        builder3.SetTitle(Resource.String.comfirmation_dialog_title);
                        builder3.SetMessage(Resource.String.msg_verify_null_port);
                        builder3.SetCancelable(false);
                        builder3.SetPositiveButton(Resource.String.dialog_ok, (sender, e) => { });
                        return builder3.Create();
                    case DialogOkForClearUp:
                        var builder4 = new SFADialog(this);
                        builder4.SetTitle(Resource.String.comfirmation_dialog_title);
                        builder4.SetMessage(Resource.String.msg_clear_sucessful);
                        builder4.SetCancelable(false);
                        builder4.SetPositiveButton(Resource.String.dialog_ok, (sender, e) =>
                        {
                            //设置SFA基本配置清空，用户名、用户密码重新获得
                            var resultData = new Intent();
                            resultData.PutExtra("Reset", true);
                            SetResult(Result.Ok, resultData);
                            Finish();
                        });
                        return builder4.Create();
                    case DialogErrorForClearUp:
                        var builder5 = new SFADialog(this);
                        builder5.SetTitle(Resource.String.comfirmation_dialog_title);
                        builder5.SetMessage(Resource.String.msg_clear_fail);
                        builder5.SetCancelable(false);
                        // Unlike the success case, OK here sets the result but does not call
                        // Finish. The activity stays open, and the result is delivered whenever it
                        // is later finished.
                        builder5.SetPositiveButton(Resource.String.dialog_ok, (sender, e) =>
                        {
                            //设置SFA基本配置清空，用户名、用户密码重新获得
                            var resultData = new Intent();
                            resultData.PutExtra("Reset", true);
                            SetResult(Result.Ok, resultData);
                        });
                        return builder5.Create();
                    // Any other id is treated as a string resource id for the message. The
                    // no-network checks pass Resource.String.msg_nonet to ShowDialog and end up
                    // here.
                    default:
                        var builder9 = new SFADialog(this);
                        builder9.SetTitle(Resource.String.comfirmation_dialog_title);
                        builder9.SetMessage(id);
                        builder9.SetCancelable(false);
                        builder9.SetPositiveButton(Resource.String.dialog_ok, (sender, e) => { });
                        return builder9.Create();
                }
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }

            return null;
        }

        /// <summary>
        /// Stops early when there is no network or no Log.txt in platform storage. Otherwise it
        /// shows a progress dialog and starts the upload, which signals completion through
        /// CallBack.
        /// </summary>
        private void UploadLog()
        {
            try
            {
                if (!IsNetworkAvailable())
                {
                    ShowDialog(Resource.String.msg_nonet);
                    return;
                }

                if (!SFAPlatform.Instance.PlatformStorage.ExistsFile("Log.txt"))
                {
                    // Calls the base class's OnCreateDialog directly with a string id and shows
                    // the result, outside the managed-dialog cache.
                    base.OnCreateDialog(Resource.String.uploadlog_no_exist).Show();
                    return;
                }

                _progressDialog = new SFADialog(this, true);
                _progressDialog.Show();
                _progressDialog.SetMessage(GetString(Resource.String.settings_uploadLog));
                _progressDialog.SetCancelable(false);

                Action<Message> cb = message =>
                {
                    if (_progressDialog.IsShowing)
                        _progressDialog.Dismiss();
                };
                // The Handler is created on the calling UI thread, so the dismissal in cb runs on
                // that thread whichever thread invokes CallBack.
                var progressHandler = new Handler(cb);
                new LogUpload
                {
                    CallBack = () =>
                    {
                        progressHandler.SendEmptyMessage(0);
                    }
                }.UploadLogFile();
            }
            catch (Exception ex)
            {
                Log.Exception(ex);

                if (_progressDialog.IsShowing)
                    _progressDialog.Dismiss();
            }
        }

        /// <summary>
        /// Uploads the local database and shows whatever non-empty text the uploader reports. The
        /// text is handed to the UI thread inside a Message bundle.
        /// </summary>
        private void UploadDatabase()
        {
            try
            {
                if (!IsNetworkAvailable())
                {
                    ShowDialog(Resource.String.msg_nonet);
                    return;
                }

                _progressDialog = new SFADialog(this, true);
                _progressDialog.Show();
                _progressDialog.SetMessage(GetString(Resource.String.settings_Database_uploading));
                _progressDialog.SetCancelable(false);

                // Runs on the UI thread: closes progress, then shows the "result" string from the
                // bundle. An empty or missing result shows no dialog.
                Action<Message> cb = (message) =>
                {
                    if (_progressDialog.IsShowing) _progressDialog.Dismiss();

                    var data = message.Data;
                    String result = data.GetString("result");
                    if (!string.IsNullOrEmpty(result))
                    {
                        var builder = new SFADialog(this);
                        builder.SetTitle(Resource.String.comfirmation_dialog_title);
                        builder.SetMessage(result);
                        builder.SetCancelable(false);
                        builder.SetPositiveButton(Resource.String.dialog_ok, (sender, e) => { });
                        builder.Create().Show();
                    }
                };
                var progressHandler = new Handler(cb);
                new DatabaseUpload()
                {
                    CallBack = (msg) =>
                    {
                        // What is 1, but cb never reads it; only the bundle's "result" matters.
                        var s = progressHandler.ObtainMessage(1);
                        var b = new Bundle();
                        b.PutString("result", msg);
                        s.Data = b;
                        s.SendToTarget();
                    }
                }.UploadDataBaseFile();
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
                if (_progressDialog.IsShowing)
                    _progressDialog.Dismiss();
            }
        }

        /// <summary>
        /// Asks the pricing service to upload its database, sending the service URL and user code.
        /// The answer arrives later in HandleMessage under ActionUploadDbFile.
        /// </summary>
        private void UploadPricingDatabase()
        {
            try
            {
                if (!IsNetworkAvailable())
                {
                    ShowDialog(Resource.String.msg_nonet);
                    return;
                }

                _progressDialog = new SFADialog(this, true);
                _progressDialog.Show();
                _progressDialog.SetMessage(GetString(Resource.String.settings_Database_uploading));
                _progressDialog.SetCancelable(false);

                // The progress dialog is already showing, so when the service has not connected
                // yet it is dismissed and a bind-failure toast shown instead.
                if (remoteMessenter == null)
                {
                    if (_progressDialog.IsShowing)
                        _progressDialog.Dismiss();
                    Toast.MakeText(this, Resource.String.service_bind_fail, ToastLength.Long).Show();
                    return;
                }

                // Message with What 1 and zero args, and no target, since it is delivered through
                // remoteMessenter rather than a local handler.
                var request = Message.Obtain(null, 1, 0, 0);
                var b = new Bundle();
                var service = new DatabaseUpload();
                b.PutInt("Action", ActionUploadDbFile);
                b.PutString("Url", service.GetServiceUrl());
                b.PutString("UserCode", App.User.UserCode);
                request.Data = b;
                // ReplyTo routes the service's reply to serviceHandler, and so into HandleMessage.
                request.ReplyTo = new Messenger(serviceHandler);
                remoteMessenter.Send(request);
                // Timeout of 3*60*1000 = 180000 ms, three minutes. If no reply comes first,
                // HandleMessage just closes the progress dialog.
                serviceHandler.SendEmptyMessageDelayed(UPLOAD_PRICE_DB_WHAT, 3*60*1000);
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
                if (_progressDialog.IsShowing)
                    _progressDialog.Dismiss();
            }
        }

        /// <summary>
        /// Copies the local SFA.db to the fixed path /mnt/sdcard/SFA.db on the UI thread, then
        /// reports success or failure in a dialog.
        /// </summary>
        private void CopySFADatabase()
        {
            try
            {
                _progressDialog = new SFADialog(this, true);
                _progressDialog.Show();
                _progressDialog.SetMessage(GetString(Resource.String.settings_copying_db));
                _progressDialog.SetCancelable(false);
                var inStream = new FileInputStream(SFAPlatform.Instance.PlatformStorage.GetLocalFilePath("SFA.db"));
                var destination = new File("/mnt/sdcard/SFA.db");
                // FileOutputStream on a File truncates any existing copy, so each run replaces the
                // previous file.
                if (!destination.Exists()) { destination.CreateNewFile(); }
                var outStream = new FileOutputStream(destination);
                var bytes = new byte[1024];
                var available = -1;
                // Read returns the byte count placed in the buffer, or -1 at end of file. A
                // 2500-byte file is written as 1024, 1024 and 452 bytes, then the loop ends.
                while ((available = inStream.Read(bytes)) != -1)
                {
                    outStream.Write(bytes, 0, available);
                    outStream.Flush();
                }
                if (inStream != null)
                    inStream.Close();

                if (outStream != null)
                    outStream.Close();

                if (_progressDialog.IsShowing)
                    _progressDialog.Dismiss();

                var builder = new SFADialog(this);
                builder.SetTitle(Resource.String.comfirmation_dialog_title);
                builder.SetMessage(Resource.String.settings_copy_pricing_db_success);
                builder.SetCancelable(false);
                builder.SetPositiveButton(Resource.String.dialog_ok, (sender, e) => { });
                builder.Create().Show();
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
                if(_progressDialog.IsShowing)
                    _progressDialog.Dismiss();
                var builder = new SFADialog(this);
                builder.SetTitle(Resource.String.comfirmation_dialog_title);
                builder.SetMessage(Resource.String.settings_copy_pricing_db_failed);
                builder.SetCancelable(false);
                builder.SetPositiveButton(Resource.String.dialog_ok, (sender, e) => { });
                builder.Create().Show();
            }
        }

        /// <summary>
        /// Asks the pricing service to copy its database; only the Action code is sent. The reply
        /// is handled under ActionCopyDbFile.
        /// </summary>
        private void CopyPricingDatabase()
        {
            try
            {
                _progressDialog = new SFADialog(this, true);
                _progressDialog.Show();
                _progressDialog.SetMessage(GetString(Resource.String.settings_copying_db));
                _progressDialog.SetCancelable(false);

                if (remoteMessenter == null)
                {
                    if (_progressDialog.IsShowing)
                        _progressDialog.Dismiss();
                    Toast.MakeText(this, Resource.String.service_bind_fail, ToastLength.Long).Show();
                    return;
                }

                var request = Message.Obtain(null, 1, 0, 0);
                var b = new Bundle();
                var service = new DatabaseUpload();
                b.PutInt("Action", ActionCopyDbFile);
                request.Data = b;
                request.ReplyTo = new Messenger(serviceHandler);
                remoteMessenter.Send(request);
                // Shorter timeout of 60*1000 = 60000 ms, one minute, for the copy.
                serviceHandler.SendEmptyMessageDelayed(UPLOAD_PRICE_DB_WHAT, 60*1000);
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
                if (_progressDialog.IsShowing)
                    _progressDialog.Dismiss();
            }
        }

        /// <summary>
        /// Times a link test from just before the request until the callback runs, and reports
        /// start time, end time and elapsed seconds.
        /// </summary>
        private void TestService()
        {
            try
            {
                _progressDialog = new SFADialog(this, true);
                _progressDialog.Show();
                _progressDialog.SetMessage(GetString(Resource.String.settings_link_testing));
                _progressDialog.SetCancelable(false);
                var beginConnectedTime = DateTime.Now;
                var service = new TestServiceBLL();
                service.TestService(new TestServieRequestInfo(), result =>
                {
                    var finishedConnectedTime = DateTime.Now;
                    // TimeSpan.Seconds is only the seconds component (0 to 59) of the difference;
                    // for example, 1.8 s shows as 1.
                    var differ = finishedConnectedTime - beginConnectedTime;
                    // The callback dismisses the progress dialog directly; only the result dialog
                    // below is marshalled with RunOnUiThread.
                    if (_progressDialog.IsShowing)
                        _progressDialog.Dismiss();
                    string msg =  string.Empty;
                    switch (result.state)
                    {
                        case TestServiceResultState.Succeeded:
                            msg = string.Format(Resources.GetString(Resource.String.settings_link_success),
                                beginConnectedTime.ToString("HH:mm:ss"), 
                                finishedConnectedTime.ToString("HH:mm:ss"), 
                                differ.Seconds.ToString());
                            break;
                        // TimeOut, Failed and any other state all format the same link-fail string
                        // with the same three values.
                        case TestServiceResultState.TimeOut:
                            msg = string.Format(Resources.GetString(Resource.String.settings_link_fail),
                                beginConnectedTime.ToString("HH:mm:ss"),
                                finishedConnectedTime.ToString("HH:mm:ss"),
                                differ.Seconds.ToString());
                            break;
                        case TestServiceResultState.Failed:
                        default:
                            msg = string.Format(Resources.GetString(Resource.String.settings_link_fail), beginConnectedTime.ToString("HH:mm:ss"), finishedConnectedTime.ToString("HH:mm:ss"), differ.Seconds.ToString());
                            break;
                    }
                    
                        
                    // The result dialog is created on the UI thread regardless of which thread
                    // delivered the callback.
                    RunOnUiThread(() =>
                    {
                        var builder = new SFADialog(this);
                        builder.SetTitle(Resource.String.comfirmation_dialog_title);
                        builder.SetMessage(msg);
                        builder.SetCancelable(false);
                        builder.SetPositiveButton(Resource.String.dialog_confirm,
                            (s, o) =>{ });
                        builder.Create().Show();
                    });
                    
                });
            }
            catch (Exception ex)
            {
                if (_progressDialog.IsShowing)
                    _progressDialog.Dismiss();
                Log.Exception(ex);
            }
        }

        /// <summary>
        /// 系统重置
        /// </summary>
        async private void SystemReset()
        {
            try
            {

                _progressDialog = new SFADialog(this, true);
                _progressDialog.Show();
                _progressDialog.SetMessage(Resources.GetString(Resource.String.msg_beingresetsystem));
                _progressDialog.SetCancelable(false);

                // A 100 ms await gives the progress dialog a chance to draw before the cleanup
                // that follows.
                await System.Threading.Tasks.Task.Delay(100);

                // Order matters: the data is cleaned first, then App.User is replaced with an
                // empty UserInfo, and only then are the AppLaunch values reloaded.
                SFALocalDataHelper.CleanDatabaseForReset();

                //清除静态成员信息
                App.User = new UserInfo();

                //重新加载AppLaunch公共静态类成员信息
                AppLaunch.InitUserCodePwd();
                AppLaunch.InitServiceUrl();

                if (_progressDialog.IsShowing)
                    _progressDialog.Dismiss();
                //设置SFA基本配置清空，用户名、用户密码重新获得
                var resultData = new Intent();
                resultData.PutExtra("Reset", true);
                // Reset=true tells the caller that user name, password and configuration must be
                // obtained again.
                SetResult(Result.Ok, resultData);

                Finish();
            }
            catch (Exception ex)
            {
                if (_progressDialog.IsShowing)
                    _progressDialog.Dismiss();
                Log.Exception(ex);
            }
        }
        /// <summary>
        /// Binds by action and package name, with AutoCreate so the service is started if needed.
        /// On failure it returns before creating serviceHandler, so HandleMessage never runs in
        /// that case.
        /// </summary>
        protected void BindPriceService()
        {
            Intent intent = new Intent("taldaLor.Pricing.Service");
            intent.SetPackage("taldaLor.Pricing.Service");
           
            bindResult=BindService(intent,this,Bind.AutoCreate);
            if (!bindResult)
                return;

            serviceHandler = new Handler(this);
            messenger = new Messenger(serviceHandler);
        }


        /// <summary>
        /// A non-null binder is wrapped so requests can be sent; a null binder ends the binding
        /// immediately.
        /// </summary>
        public void OnServiceConnected(ComponentName name, IBinder service)
        {
            if(service!=null)
            {
                remoteMessenter = new Messenger(service);                
            }else
            {
                UnbindService(this);
            }
        }

     
        /// <summary>
        /// Nothing is reset here; remoteMessenter keeps its last value after a disconnect.
        /// </summary>
        public void OnServiceDisconnected(ComponentName name)
        {
          
        }

        //service向UI主线程传递的信息
        public bool HandleMessage(Message msg)
        {
            // The timeout sentinel is checked first, before any bundle is read: it only closes the
            // progress dialog.
            var What = msg.What;
            if (What == UPLOAD_PRICE_DB_WHAT)
            {
                if (_progressDialog != null && _progressDialog.IsShowing)
                    _progressDialog.Dismiss();
                return true;
            }
            Bundle data = msg.Data;
            // The reply's "Code" echoes the request's action. Bundle.GetInt returns 0 when the key
            // is missing, which falls to the default branch.
            var code = data.GetInt("Code");

            switch (code)
            {
                case ActionUploadDbFile:
                    // The pending timeout is removed so it cannot fire later and close a progress
                    // dialog opened by a different action.
                    if (serviceHandler.HasMessages(UPLOAD_PRICE_DB_WHAT))
                    {
                        serviceHandler.RemoveMessages(UPLOAD_PRICE_DB_WHAT);
                    }
                    if (_progressDialog != null && _progressDialog.IsShowing)
                        _progressDialog.Dismiss();
                    string uploadResult = data.GetString("UploadResult");
                    // Success only when the reply, upper-cased, equals "UPLOAD FILE SUCCESS!". For
                    // example, "Upload file success!" passes, while "Upload file success" without
                    // the '!' is reported as a failure.
                    if (string.IsNullOrEmpty(uploadResult) || !uploadResult.ToUpper().Equals("UPLOAD FILE SUCCESS!"))
                    {
                        uploadResult = GetString(Resource.String.settings_Database_upload_failed);
                    }
                    else
                    {
                        uploadResult = GetString(Resource.String.settings_Database_upload_succeed);
                    }
                    var uploadBuilder = new SFADialog(this);
                    uploadBuilder.SetTitle(Resource.String.comfirmation_dialog_title);
                    uploadBuilder.SetMessage(uploadResult);
                    uploadBuilder.SetCancelable(false);
                    uploadBuilder.SetPositiveButton(Resource.String.dialog_ok, (sender, e) => { });
                    uploadBuilder.Create().Show();
                    break;
                case ActionCopyDbFile:
                    if (serviceHandler.HasMessages(UPLOAD_PRICE_DB_WHAT))
                    {
                        serviceHandler.RemoveMessages(UPLOAD_PRICE_DB_WHAT);
                    }
                    if (_progressDialog != null && _progressDialog.IsShowing)
                        _progressDialog.Dismiss();
                    string copyResult = data.GetString("CopyResult");
                    // Same exact-match rule as the upload branch, against "COPY FILE SUCCESS!".
                    if (string.IsNullOrEmpty(copyResult) || !copyResult.ToUpper().Equals("COPY FILE SUCCESS!"))
                    {
                        copyResult = GetString(Resource.String.settings_copy_pricing_db_failed);
                    }
                    else
                    {
                        copyResult = GetString(Resource.String.settings_copy_pricing_db_success);
                    }
                    var copyBuilder = new SFADialog(this);
                    copyBuilder.SetTitle(Resource.String.comfirmation_dialog_title);
                    copyBuilder.SetMessage(copyResult);
                    copyBuilder.SetCancelable(false);
                    copyBuilder.SetPositiveButton(Resource.String.dialog_ok, (sender, e) => { });
                    copyBuilder.Create().Show();
                    break;
                // An unrecognised code closes progress and shows the generic pricing-database
                // error. This branch does not remove the pending timeout.
                default:
                    if (_progressDialog != null && _progressDialog.IsShowing)
                        _progressDialog.Dismiss();
                    var builder3 = new SFADialog(this);
                    builder3.SetTitle(Resource.String.comfirmation_dialog_title);
                    builder3.SetMessage(Resource.String.settings_copying_price_db_error);
                    builder3.SetCancelable(false);
                    builder3.SetPositiveButton(Resource.String.dialog_ok, (sender, e) => { });
                    builder3.Create().Show();
                    break;
            }
            // Returning true marks every message as handled, so the Handler does not run its own
            // HandleMessage.
            return true;
        }
    }
}
