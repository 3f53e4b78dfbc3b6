/*
 * A shared base for the app's activities. OnCreate sets the theme, portrait orientation and
 * soft-input mode, creates the scanner, records airplane mode and, on a restore with no logged-in
 * user, goes back to login. It then applies an [Inject] layout and binds fields by reflection.
 * DispatchTouchEvent swallows a press that arrives within 200 ms of the last accepted one.
 * OnResume claims the scanner with the static connectState and, except on the login, settings and
 * password screens, sends the user to login or asks for a new login once the day has changed.
 * OnPause clears connectState and releases the scanner.
 */
namespace taldaLor.SFA.Android.Utility
{
    using System;
    using System.Linq;
    using System.Reflection;

    using global::Android.Content;
    using global::Android.OS;
    using global::Android.Net;
    using global::Android.Views;
    using global::Android.Widget;
    using global::Android.App;
    using global::Android.Provider;

    using taldaLor.SFA.Android.Inject;
    using taldaLor.SFA.Android.Scanner;
    using taldaLor.SFA.Android.Src.Common;
    using taldaLor.SFA.Shared.DAL;
    using taldaLor.SFA.Shared.Utility;
    using Xamarin;
   
    public class SFABaseActivity : Activity
    {
        public string PageName = string.Empty;

        /// <summary>
        /// The time in milliseconds after an accepted press during which further presses are
        /// swallowed.
        /// </summary>
        private const int FrozenTime = 200;
        protected SFADialog progressDialog;
        /// <summary>
        /// Static, so it is shared by every activity. It is set through ConnectScannerService, used
        /// by claim in OnResume and cleared in OnPause, so a screen sets it again before each
        /// resume.
        /// </summary>
        public static BarcodeConnectState connectState;
        private bool InFrozenTime = false;
        private Handler fronzenHandler;
        protected SFAScanner kb;
        private ForegroudServiceConnection fsc = new ForegroudServiceConnection();

        protected override void OnCreate(Bundle bundle)
        {
            try
            {
                // The theme, orientation and soft-input mode are set before base.OnCreate and
                // before any layout is inflated, so the layout is inflated with this theme.
                SetTheme(Resource.Style.AppTheme);
                //强制垂直不旋转
                RequestedOrientation = global::Android.Content.PM.ScreenOrientation.Portrait;
                //添加下面代码，实现点击文本框 界面不抖动效果 
                Window.SetSoftInputMode(SoftInput.AdjustPan | SoftInput.StateHidden);

                base.OnCreate(bundle);

                // A null scanner is handled: create, claim and release are all skipped.
                kb = ScannerFactory.GetScanner(ApplicationContext);
                if (kb != null)
                {
                    //初始化扫描头
                    kb.create(null);
                }
                
                //获取飞行模式是否处于开启状态
                SyncLogHelper.IsAirModeOn = Settings.System.GetInt(ContentResolver, Settings.System.AirplaneModeOn, 0) == 1;

                // Built on the UI thread, so the unfreeze message also runs there.
                fronzenHandler = new Handler(msg =>
                    {
                    InFrozenTime = false;
                });

                // A non-null bundle means the activity is being recreated from saved state with no
                // user. ClearTop plus Finish returns to login and skips the rest of setup. A fresh
                // launch with no user goes on, and OnResume handles it.
                if (App.User == null)
                {
                    if(bundle!=null){
                        var intent = new Intent();
                        intent.SetFlags(ActivityFlags.ClearTop);
                        intent.SetClass(this, typeof(LoginActivity));
                        StartActivity(intent);
                        Finish();
                        
                        return;
                    }
                    
                }

                //处理注解
                var atts = (InjectAttribute[])GetType().GetCustomAttributes(typeof(InjectAttribute), false);
                if (atts.Length > 0)
                {
                    InjectAttribute viewInfo = atts[0];

                    var id = viewInfo.Layout;
                    if (id != 0)
                    {
                        SetContentView(id);

                        //枚举或查找View
                        ViewInject();
                    }
                }

                progressDialog = new SFADialog(this, true);
            }
            catch (Exception ex)
            {
                Log.Exception(ex, "N/A");
            }
        }

        public void ConnectScannerService(BarcodeConnectState conState)
        {
            connectState = conState;
        }

        public override bool DispatchTouchEvent(MotionEvent ev)
        {
            // Only presses (Down) are gated. With a press at 0 ms and another at 150 ms, the
            // second returns true and is consumed; the message at 200 ms clears the flag, and a
            // press at 250 ms is accepted. Swallowed presses do not restart the timer.
            if (ev.Action == MotionEventActions.Down)
            {
                if (InFrozenTime)
                {
                    return true;
                }
                InFrozenTime = true;
                // Any pending message is removed first, so only one unfreeze timer is ever
                // pending.
                if (fronzenHandler.HasMessages(10001))
                {
                    fronzenHandler.RemoveMessages(10001);
                }

                fronzenHandler.SendEmptyMessageDelayed(10001, FrozenTime);
            }
            return base.DispatchTouchEvent(ev);
        }

        public override void OnConfigurationChanged(global::Android.Content.Res.Configuration newConfig)
        {
            // The configuration is marked as keyboard hidden before the base class sees it.
            newConfig.KeyboardHidden = global::Android.Content.Res.KeyboardHidden.Yes;                       
            base.OnConfigurationChanged(newConfig);
        }

        protected override void OnResume()
        {
            try
            {

                base.OnResume();

                if (kb != null)
                {

                    kb.claim(connectState);
                }

                Insights.Track(GetType().Name);

                // These screens are used before a user is logged in, so the user and date checks
                // below skip them.
                if ((this is LoginActivity) || (this is SettingsActivity) || (this is ChangePasswordActivity))
                {
                    return;
                }

                if (App.User == null)
                {
                    var intent = new Intent();
                    intent.SetFlags(ActivityFlags.ClearTop);
                    intent.SetClass(this, typeof(LoginActivity));
                    StartActivity(intent);
                    Finish();
                    
                    return;
                }

                

                // A login date other than today turns the sync flag on, and both re-login checks
                // below require that flag.
                if (App.currentLoginDateTime != DateTime.Now.Date)
                {
                   App.IsSFASyncStatus=true;
                }

             

               

                // A forced local login date takes precedence over the stored LastUpdateDate. In
                // either case, a date before today plus the sync flag shows the re-login dialog.
                // Text that cannot be parsed throws and is logged below.
                if (!string.IsNullOrEmpty(App.ForceLocalLoginDateTime))
                {
                    DateTime forceLocalDateTime = DateTime.Parse(App.ForceLocalLoginDateTime);
                    if (forceLocalDateTime.Date < DateTime.Now.Date && App.IsSFASyncStatus)
                    {
                        this.showReLoginDialog();
                    }
                }
                else
                {
                    // A missing LastUpdateDate row or an empty value shows no prompt.
                    var lastLoginDateTime = new SettingsDAL().SelectByKey("LastUpdateDate").FirstOrDefault();
                    if (lastLoginDateTime != null)
                    {
                        if (!string.IsNullOrEmpty(lastLoginDateTime.VALUE))
                        {
                            string lastLoginDateTimeString = lastLoginDateTime.VALUE;
                            DateTime lastLoginDateTimePerson = DateTime.Parse(lastLoginDateTimeString);

                            if (lastLoginDateTimePerson.Date < DateTime.Now.Date && App.IsSFASyncStatus)
                            {
                                this.showReLoginDialog();
                            }
                        }

                    }


                }



            

                
            }
            catch (Exception ex)
            {
                Log.Exception(ex,"N/A");
            }
        }

        protected override void OnRestoreInstanceState(Bundle savedInstanceState)
        {
            base.OnRestoreInstanceState(savedInstanceState);
            AppLaunch.Run();
        }

        protected override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);
        }

        /// <summary>
        /// Cleared before the release, so the next activity to resume must call
        /// ConnectScannerService again to pass a state to claim.
        /// </summary>
        protected override void OnPause()
        {
            connectState = null;
            if (kb != null)
            {
                kb.release();
            }
            base.OnPause();
        }


        /// <summary>
        /// The dialog cannot be cancelled. OK opens login with ClearTop and resets the flag and the
        /// login date. Because the date is now MinValue, the next OnResume turns the flag on again
        /// until a new login date is set.
        /// </summary>
        public void showReLoginDialog()
        {
            SFADialog dialog = new SFADialog(this);
            dialog.SetTitle(Resource.String.dialog_information);
            dialog.SetMessage(Resource.String.DateTimeChange);
            dialog.SetCancelable(false);
            dialog.SetPositiveButton(Resource.String.dialog_ok, (sender, e) =>
            {
                var intent = new Intent();
                intent.SetFlags(ActivityFlags.ClearTop);
                intent.SetClass(this, typeof(LoginActivity));
                StartActivity(intent);

                App.IsSFASyncStatus = false;
                App.currentLoginDateTime = DateTime.MinValue;

            });
            dialog.Show();
        }

        /// <summary>
        /// The id itself is used as the string resource for the message, so ShowDialog(resId) shows
        /// that text with an OK button. Subclasses such as ChangePasswordActivity replace this.
        /// </summary>
        protected override Dialog OnCreateDialog(int id)
        {
            SFADialog dialog = new SFADialog(this);
            dialog.SetTitle(Resource.String.dialog_information);
            dialog.SetMessage(id);
            dialog.SetCancelable(false);
            dialog.SetPositiveButton(Resource.String.dialog_ok, (sender, e) =>
            {
            });
            return dialog;
        }

        /// <summary>
        /// The action is posted to a Handler on the calling thread's looper, so it runs after the
        /// current message ends, once the dialog has had a pass to appear. The dialog is dismissed
        /// whether or not the action throws.
        /// </summary>
        protected void HandlerWithProgress(int messageID, Action action)
        {
            progressDialog.Show();
            progressDialog.SetMessage(GetString(messageID));
            progressDialog.SetCancelable(false);

            Handler handle = new Handler(message =>
            {
                try
                {
                    action();
                }
                catch (Exception exc)
                {
                    Log.Exception(exc,"N/A");
                }
                progressDialog.Dismiss();
            });
            handle.SendEmptyMessage(0);
        }

        /// <summary>
        /// Returns true if Wi-Fi, Ethernet or mobile is connected or connecting. A type with no
        /// network info counts as false.
        /// </summary>
        public bool IsNetworkAvailable()
        {
            var cm = (ConnectivityManager)GetSystemService(ConnectivityService);
            var wifi = cm.GetNetworkInfo(ConnectivityType.Wifi);
            bool wifiFlag = (wifi != null ? wifi.IsConnectedOrConnecting : false);
            var ethernet = cm.GetNetworkInfo(ConnectivityType.Ethernet);
            bool ethernetFlag = (ethernet != null ? ethernet.IsConnectedOrConnecting : false);
            var mobile = cm.GetNetworkInfo(ConnectivityType.Mobile);
            bool mobileFlag = (mobile != null ? mobile.IsConnectedOrConnecting : false);
            if (wifiFlag || ethernetFlag || mobileFlag)
            {
                return true;
            }
            return false;
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
        }

        /// <summary>
        /// Looks at every instance field of the runtime type. A non-zero Id is used directly;
        /// otherwise the field name is looked up as an id resource. If no such resource exists (0),
        /// the field is left as it is.
        /// </summary>
        public void ViewInject()
        {
            FieldInfo[] fieldInfos = GetType().GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (var fieldInfo in fieldInfos)
            {
                var fieldAttr = (InjectAttribute)fieldInfo.GetCustomAttribute(typeof(InjectAttribute), false);
                if (fieldAttr != null)
                {
                    if (fieldAttr.Id != 0)
                    {
                        fieldInfo.SetValue(this, FindViewById(fieldAttr.Id));
                    }
                    else
                    {
                        var viewID = Resources.GetIdentifier(fieldInfo.Name, "id", PackageName);
                        if (viewID != 0)
                            fieldInfo.SetValue(this, FindViewById(viewID));
                    }

                    // The method name is resolved on every click and called with the view as its
                    // only argument, so it must exist on the runtime type with that signature.
                    if (fieldAttr.OnClick != null )
                    {
                        var view = fieldInfo.GetValue(this) as View;
                        if (view != null)
                            view.Click += (sender, e) =>
                            {
                                var method = GetType().GetMethod(fieldAttr.OnClick, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
                                method.Invoke(this, new object[] { view });
                            };
                    }

                    // Item handlers receive four arguments: parent, view, position and row id.
                    if (fieldAttr.OnItemClick != null)
                    {
                        var view = fieldInfo.GetValue(this) as AdapterView;
                        if (view != null)
                            view.ItemClick += (sender, e) =>
                            {
                                var method = GetType().GetMethod(fieldAttr.OnItemClick, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
                                method.Invoke(this, new object[] { e.Parent, e.View, e.Position, e.Id });
                            };
                    }
                }
            }
        }

       /// <summary>
       /// Its callbacks do nothing; it serves only as the handle for BindService and UnbindService.
       /// </summary>
       public class ForegroudServiceConnection : Java.Lang.Object, IServiceConnection
    {    
        public void OnServiceConnected(ComponentName name, global::Android.OS.IBinder service)
        {
        }

        public void OnServiceDisconnected(ComponentName name){}
        }

        //启动前台服务
        public void startForegroundService()
        {
            Intent it = new Intent(ForegroundService.ACTION_FOREGROUND);
            it.SetClass(this, typeof(ForegroundService));

            it.SetPackage("taldaLor.SFA.Android.Utility");
            //开启服务
            BindService(it, fsc, Bind.AutoCreate);
        }

        public void stopForegroundService()
        {
            // This must follow startForegroundService; Android throws IllegalArgumentException
            // when asked to unbind a connection that is not bound.
            UnbindService(fsc);
        }

        /// <summary>
        /// Unbinds the price service at destroy. A connection whose callback already unbound it
        /// (after a null binder) is rejected by a second unbind; that is only logged.
        /// </summary>
        protected void UnbindPriceService(IServiceConnection conn)
        {
            try
            {
                UnbindService(conn);
            }
            catch (Java.Lang.IllegalArgumentException ex)
            {
                Log.Exception(ex);
            }
        }
    }
}
