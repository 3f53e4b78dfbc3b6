/*
 * Runs login. Login reads stored AppConf values and the saved sync configuration, then picks an
 * online sync mode or an offline password check, and reports through the callback kept in
 * _loginCompleted. OnLineLogin screens the server reply for a newer app version, a lock, clock
 * skew, the initial simple password and expiry. After those checks, DoAfterLoginSuccess saves sync
 * settings and starts SyncData. The login's request and result wait in _syncLoginRequestInfo and
 * _syncLoginResult until the sync end handler saves the user, so user details are stored only
 * after a successful sync. _iOnLineFailedNum persists across Login calls on one instance.
 */
using System;
using taldaLor.SFA.Shared.DAL;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.Platform;
using taldaLor.SFA.Shared.Sync;
using static taldaLor.SFA.Shared.Sync.Common;
using taldaLor.SFA.Shared.Utility;

namespace taldaLor.SFA.Shared.BLL
{
    public class LoginBLL
    {
        #region 定义
        private AppConfDAL _appConfDal = new AppConfDAL();
        private LoginDAL _loginDal = new LoginDAL();
        //连续三次网络请求失败，则不允许连续登陆
        private const int LimitOnLineNum = 3;
        //使用简单密码
        private const string InitSimplePassword = "11111";
        //登录回调
        private Action<taldaLor.SFA.Shared.Model.LoginResult> _loginCompleted;
        //同步回调参数
        private LoginRequestInfo _syncLoginRequestInfo;
        //同步回调参数
        private LoginResult _syncLoginResult;
        //修改密码标志
        public bool IsAppconfModifyPwd;
        //修改Service地址
        public bool IsAppconfModifyService;
        //网络请求错误次数
        private int _iOnLineFailedNum;
        #endregion

        #region 获取AppConf本地标志方法
        /// <summary>
        /// 获取AppConf本地标志
        /// </summary>
        public void GetLocalFlag()
        {
            //密码修改标志
            taldaLor.SFA.Shared.Model.APPCONF fPwd = _appConfDal.SelectByKey("ModifyPwd");
            //Service修改标志
            taldaLor.SFA.Shared.Model.APPCONF fService = _appConfDal.SelectByKey("SyncService");

            // Only the exact text "True" sets a flag. Values such as "true" or an empty value give
            // false.
            IsAppconfModifyPwd = !string.IsNullOrEmpty(fPwd.VALUE) && fPwd.VALUE.Equals("True");
            IsAppconfModifyService = !string.IsNullOrEmpty(fService.VALUE) && fService.VALUE.Equals("True");
        }
        #endregion

        #region 同步数据
        public Action SyncStart;
        public Action<bool> SyncCompleted;
        public Action<string> SyncProgress;

        /// <summary>
        /// Raises SyncStart, attaches the end and progress handlers, then starts a sync using the
        /// loaded configuration with the given mode and all download types. The outcome arrives
        /// later through SFASync_SyncEndEvent.
        /// </summary>
        public void SyncData(SyncMode syncmode)
        {
            if (SyncStart != null)
            {
                SyncStart();
            }

            // Removing before adding leaves this instance subscribed once, so a repeated SyncData
            // call does not run each handler twice per event.
            SFASync.SyncEndEvent -= SFASync_SyncEndEvent;
            SFASync.NotifyEvent -= SFASync_NotifyEvent;
            SFASync.SyncEndEvent += SFASync_SyncEndEvent;
            SFASync.NotifyEvent += SFASync_NotifyEvent;

            SyncConfig Config = new SyncConfig();
            Config.LoadConfig();//初始化参数

            Config.SYNC_MODE = syncmode;
            Config.DOWNLOAD_TYPE = DownloadTypeEnum.All;
            SFASync.Config = Config;
            SFASync.StartSync();
        }

        /// <summary>
        /// The sync reports success as a boxed bool in sender, not in the event args.
        /// </summary>
        void SFASync_SyncEndEvent(object sender, EventArgs e)
        {
            bool result = (bool)sender;
            if (result == true)
            {
                //同步结束后修改标志
                UserInfoBLL.Instance.UpdateSyncService("False");
                IsAppconfModifyService = false;
                //保存登录用户信息
                if (_syncLoginRequestInfo != null && _syncLoginResult != null)
                {
                    // Both fields are set only by DoAfterLoginSuccess. A sync started directly
                    // through SyncData therefore saves no user here.
                    SaveUserInfoToDb(_syncLoginRequestInfo, _syncLoginResult);
                }

                App.IsOnlineLogin = true;
                // Clearing the pending login keeps a later sync from saving this user a second
                // time.
                _syncLoginRequestInfo = null;
                _syncLoginResult = null;
            }

            // SyncCompleted is raised for failure and success alike, with the same bool.
            if (SyncCompleted != null)
            {
                SyncCompleted(result);
            }

            // Handlers detach when the sync ends; the next SyncData call attaches them again.
            SFASync.SyncEndEvent -= SFASync_SyncEndEvent;
            SFASync.NotifyEvent -= SFASync_NotifyEvent;
        }

        void SFASync_NotifyEvent(object sender, EventArgs e)
        {
            // Progress text is the sender's ToString; a null sender is dropped.
            if (SyncProgress != null && sender != null)
            {
                SyncProgress(sender.ToString());
            }
        }
        #endregion

        #region 登录
        /// <summary>
        /// Returns without any callback when request or completed is null. Otherwise one path is
        /// taken. The verification errors and OnLineErrorLimit are reported here. The rest go to
        /// OnLineLogin with a chosen sync mode or to OffLineLogin, which report through
        /// _loginCompleted.
        /// </summary>
        public void Login(LoginRequestInfo request, Action<LoginResult> completed)
        {
            if (request == null || completed == null)
            {
                return;
            }

            _loginCompleted = completed;
            LoginResult result = new LoginResult();

            if (string.IsNullOrEmpty(request.Url))
            {
                request.Url = GetLoginUrl();
            }

            // Refreshes IsAppconfModifyPwd and IsAppconfModifyService before they steer the sync
            // mode below.
            GetLocalFlag();

            //登录操作前校验。工号不能为空，密码不能为空
            if (string.IsNullOrEmpty(request.UserCode))
            {
                result.Status = LoginResultStatus.VerifyErrorNullUserCode;
                _loginCompleted(result);
                return;
            }
            if (string.IsNullOrEmpty(request.UserPwd))
            {
                result.Status = LoginResultStatus.VerifyErrorNullPassword;
                _loginCompleted(result);
                return;
            }

            //获取本地配置信息，用于ModifyPwd，ModifyService,EqualLastLoginCode
            taldaLor.SFA.Shared.Model.APPCONF fCode = _appConfDal.SelectByKey("UserCode");
            taldaLor.SFA.Shared.Model.APPCONF fPwd = _appConfDal.SelectByKey("Password");

            // Missing values become empty strings so the Equals checks below never compare against
            // null.
            string lastCode = string.IsNullOrEmpty(fCode.VALUE) ? string.Empty : fCode.VALUE;
            string lastPwd = string.IsNullOrEmpty(fPwd.VALUE) ? string.Empty : fPwd.VALUE;


            //取上次成功同步配置的值 
            SyncConfig Config = new SyncConfig();
            Config.LoadConfig();

            string syncUser = Config.SYNC_USER;
            string syncPassword = Config.SYNC_PASSWORD;


            // 第一次下载   工号密码为空  工号被更改       密码被更改
            if (string.IsNullOrEmpty(syncUser) || !request.UserCode.Equals(syncUser) || !lastCode.Equals(syncUser) || !lastPwd.Equals(syncPassword))
            {
                // Any mismatch sends the login online with a full download: no saved sync user, a
                // different typed user, AppConf UserCode differing from the sync user, or AppConf
                // Password differing from the sync password. For example, saved sync user A and
                // typed user B gives FirstDownload. The stored settings entry under this key is
                // deleted first.
                new taldaLor.SFA.Shared.BLL.SettingsBLL().DeleteByKey("Yammer_Account_Info");

                result.SyncMode = SyncMode.FirstDownload;
                OnLineLogin(request, result);
                return;
            }

            //离线注销
            if (request.Type == 1)
            {
                // Request type 1 always goes online with an incremental download, skipping the
                // service and password flags and the date and failure-limit checks below.
                result.SyncMode = SyncMode.OnlyDownload;
                OnLineLogin(request, result);
                return;
            }


            //更改服务器地址后 全量下载
            if (IsAppconfModifyService)
            {
                // A changed service address is checked before the password flag, so when both are
                // set the mode is FirstDownload.
                result.SyncMode = SyncMode.FirstDownload;
                OnLineLogin(request, result);
                return;
            }

            //本地标志为 修改了密码 标志  增量下载
            if (IsAppconfModifyPwd)
            {
                result.SyncMode = SyncMode.OnlyDownload;
                OnLineLogin(request, result);
                return;
            }

            taldaLor.SFA.Shared.Model.APPCONF fLastUpdatedate = _appConfDal.SelectByKey("LastUpdateDate");
            // Without a stored LastUpdateDate the date is taken as yesterday, which sends the
            // login online below.
            DateTime lastDate = string.IsNullOrEmpty(fLastUpdatedate.VALUE) ? DateTime.Now.AddDays(-1) : DateTime.Parse(fLastUpdatedate.VALUE);

            // Only calendar days are compared. An update at 23:59 yesterday sends the login
            // online, while any update earlier today means offline login.
            if (lastDate.Date < DateTime.Now.Date)
            {
                //最大超时登陆次数判断
                if (_iOnLineFailedNum >= LimitOnLineNum)
                {
                    // Once LimitOnLineNum (three) failed online attempts have been counted, the
                    // request decides the outcome. With IsOnLineErrorLimit it is checked offline;
                    // otherwise OnLineErrorLimit is reported and nothing is sent.
                    if (request.IsOnLineErrorLimit)// 超出最大离线登录次数的处理方式
                    {
                        OffLineLogin(request, result);
                        return;
                    }
                    else
                    {
                        // 共享方法上只处理超时次数再联网
                        if (_loginCompleted != null)
                        {
                            result.Status = LoginResultStatus.OnLineErrorLimit;
                            _loginCompleted(result);
                        }
                        return;
                    }
                }

                //增量下载
                result.SyncMode = SyncMode.OnlyDownload;
                OnLineLogin(request, result);
                return;
            }
            else if (lastDate.Date >= DateTime.Now.Date)
            {
                //今日登陆操作为离线登陆
                OffLineLogin(request, result);
                return;
            }
        }

        /// <summary>
        /// Fills the device ID, sends the login through LoginDAL and maps the reply onto the
        /// result. Early exits call _loginCompleted and return. The success path and the Error and
        /// ErrorUserMsg cases fall through to the single callback after the switch, so each reply
        /// yields one callback.
        /// </summary>
        private void OnLineLogin(LoginRequestInfo request, LoginResult result)
        {
            request.IMEI = SFAPlatform.Instance.PlatformDevice.GetDeviceUniqueID();

            _loginDal.OnLineLogin(request, (e) =>
            {
                result.ResponseInfo = e;
                switch (e.Status)
                {
                    case LoginResponseStatus.Ok:
                        result.Status = LoginResultStatus.OnLineOk;
                        String nativeVersion = "4.1.2.9";  //本地版本
                        String serverVersion = e.Version;       //服务器版本
                        Version nativeVer;
                        Version serverVer;
                        bool hasNewVersion = Version.TryParse(nativeVersion, out nativeVer) && Version.TryParse(serverVersion, out serverVer)
                            ? nativeVer < serverVer
                            : string.CompareOrdinal(nativeVersion, serverVersion) <= -1;
                        if (hasNewVersion)
                        {
                            //登录成功但有制定新版本
                            result.Status = LoginResultStatus.HasNewVersionApp;
                            if (_loginCompleted != null)
                            {
                                _loginCompleted(result);
                            }
                            return;
                        }
                        else if (result.ResponseInfo.IsLock == true)
                        {
                            result.Status = LoginResultStatus.IsLook;
                            if (_loginCompleted != null)
                            {
                                _loginCompleted(result);
                            }
                            return;
                        }
                        else
                        {
                            // Both times are cut to whole seconds by formatting and parsing again,
                            // and the absolute gap is used. A local clock 20 minutes ahead of or
                            // behind the server therefore exceeds the 15-minute limit either way.
                            DateTime dateTimeNow = System.DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                            DateTime serverTime = System.DateTime.Parse(e.ServerTime);
                            DateTime dateServer = System.DateTime.Parse(serverTime.ToString("yyyy-MM-dd HH:mm:ss"));
                            TimeSpan ts = dateTimeNow.Subtract(dateServer);
                            double differenceMinutes = Math.Abs(ts.TotalMinutes);

                            if (differenceMinutes > 15)
                            {
                                result.Status = LoginResultStatus.LocalServeTimeDifference;
                                if (_loginCompleted != null)
                                {
                                    _loginCompleted(result);
                                }
                                return;
                            }
                            else
                            {
                                // 第一次登陆强制性提示用户修改简单密码
                                if (request.UserPwd.Equals(InitSimplePassword))
                                {
                                    result.Status = LoginResultStatus.UpdateInitPassword;
                                    if (_loginCompleted != null)
                                    {
                                        _loginCompleted(result);
                                    }
                                    return;
                                }

                                //用户账号到期
                                if (result.ResponseInfo.Expires != null && result.ResponseInfo.Expires != string.Empty)
                                {
                                    // Expiry is measured against server time, not local time. An
                                    // expiry equal to the server time already counts as expired.
                                    DateTime dtmExpires = System.DateTime.Parse(System.DateTime.Parse(result.ResponseInfo.Expires).ToString("yyyy-MM-dd HH:mm:ss"));
                                    if (System.DateTime.Compare(dtmExpires, dateServer) <= 0)
                                    {
                                        result.Status = LoginResultStatus.UserAccountExpired;
                                        if (_loginCompleted != null)
                                        {
                                            _loginCompleted(result);
                                        }
                                        return;
                                    }
                                }

                                //登录成功
                                DoAfterLoginSuccess(request, result);
                            }
                        }
                        // DoAfterLoginSuccess has already started the sync, so the callback after
                        // the switch reports OnLineOk while the sync may still be running.
                        break;
                    case LoginResponseStatus.Error:
                        //网络连接超时 超时登录次数+1
                        result.Status = LoginResultStatus.OnLineError;
                       
                        // Failures during a first download are not counted. For example, three
                        // failed incremental attempts on one instance make the next date-based
                        // Login hit LimitOnLineNum.
                        if (result.SyncMode != SyncMode.FirstDownload)
                        {
                            _iOnLineFailedNum++;                        
                        }
                        break;                    
                    case LoginResponseStatus.ErrorUserMsg:
                        result.Status = LoginResultStatus.ErrorUserMsg;
                        break;
                }

                if (_loginCompleted != null)
                {
                    _loginCompleted(result);
                }
            });
        }

        /// <summary>
        /// Compares the typed password with AppConf "Password", which ChangePasswordBLL also
        /// updates. A mismatch reports OffLinePwdOk and does nothing else.
        /// </summary>
        private void OffLineLogin(LoginRequestInfo request, LoginResult result)
        {
            string lastPwd = _appConfDal.SelectByKey("Password").VALUE;
            result.Status = lastPwd.Equals(request.UserPwd) ? LoginResultStatus.OffLineOk : LoginResultStatus.OffLinePwdOk;

            if (_loginCompleted != null)
            {
                // The success work runs only when a callback is registered. With none, the status
                // is set but no user is loaded.
                if (result.Status != LoginResultStatus.OffLineOk)
                {
                    _loginCompleted(result);
                    return;
                }

                // Success loads the stored user, marks the session offline and stamps
                // ForceLocalLoginDateTime. AutoLogout uses that stamp to end the session once the
                // day changes.
                App.User = UserInfoBLL.Instance.LoadUserInfo();
                App.IsOnlineLogin = false;
                //登录成功，记录时间，强制链接本地
                App.ForceLocalLoginDateTime = System.DateTime.Now.ToString();
                //重置离线登陆次数
                _iOnLineFailedNum = 0;
                _loginCompleted(result);

                //准备上传日志
                LogUpload logUpload = new LogUpload();
                // The log upload runs after the callback, so the caller already has OffLineOk.
                logUpload.UploadLogFile();
                Log.Info("OffLineLogin");
            }
        }

        /// <summary>
        /// 登录成功后处理
        /// </summary>
        /// <param name="result"></param>
        private void DoAfterLoginSuccess(LoginRequestInfo request, LoginResult result)
        {
            // Clears the password-changed flag in store and in memory, so the next Login no longer
            // picks OnlyDownload for that reason.
            UserInfoBLL.Instance.UpdateModifyPwd("False");
            IsAppconfModifyPwd = false;
            SaveConfigToDb(request, result);

            //保存当前操作
            _syncLoginRequestInfo = request;
            // Kept until SFASync_SyncEndEvent, which saves the user only when the sync succeeds.
            _syncLoginResult = result;

            //清空数据
            LocalDataHelper.DeleteAllExpiredData();
            //重置离线登陆次数
            _iOnLineFailedNum = 0;

            // Uses the mode Login chose; SyncStart fires before this call returns.
            SyncData(result.SyncMode);

            App.IsMyOutletsOnlineRun = false;
            App.IsMyTeamsOnlineRun = false;
        }

        /// <summary>
        /// 保存属性
        /// </summary>
        /// <param name="request"></param>
        /// <param name="result"></param>
        private void SaveConfigToDb(LoginRequestInfo request, LoginResult result)
        {
            // SYNC_USER is the server's UserCode, which the next Login compares with the typed
            // code. The typed password becomes SYNC_PASSWORD.
            SyncConfig Config = new SyncConfig();

            Config.SYNC_MODE = result.SyncMode;
            Config.SYNC_USER = result.ResponseInfo.UserCode;
            Config.SYNC_PASSWORD = request.UserPwd;

            //获取Appconf保存值
            String syncHost = string.Empty;
            String syncPort = string.Empty;
            String syncPath = string.Empty;

            AppConfDAL dalAppConf = new AppConfDAL();
            taldaLor.SFA.Shared.Model.APPCONF fSyncHost = dalAppConf.SelectByKey("SYNC_HOST");
            taldaLor.SFA.Shared.Model.APPCONF fSyncPort = dalAppConf.SelectByKey("SYNC_PORT");
            taldaLor.SFA.Shared.Model.APPCONF fSyncPath = dalAppConf.SelectByKey("SYNC_PATH");

            // Each address part falls back to a built-in default when its AppConf row is missing
            // or empty. An empty port means no port.
            syncHost = fSyncHost != null && !string.IsNullOrEmpty(fSyncHost.VALUE) ? fSyncHost.VALUE : "sfa.example";
            syncPort = fSyncPort != null && !string.IsNullOrEmpty(fSyncPort.VALUE) ? fSyncPort.VALUE : "";
            syncPath = fSyncPath != null && !string.IsNullOrEmpty(fSyncPath.VALUE) ? fSyncPath.VALUE : "sfasync";

            Config.SYNC_HOST = syncHost;
            Config.SYNC_PORT = syncPort;
            Config.SYNC_PATH = syncPath;
            Config.SYNC_VERSION = "V2";//使用新的同步方式

            Config.SubmitChanges();
        }

        /// <summary>
        /// 保存用户信息
        /// </summary>
        /// <param name="request"></param>
        /// <param name="result"></param>
        private void SaveUserInfoToDb(LoginRequestInfo request, LoginResult result)
        {
            // Called only from the sync end handler after a successful sync, with the server reply
            // of the login that started it.
            App.User.UserID = (int)result.ResponseInfo.UserID;
            App.User.UserCode = result.ResponseInfo.UserCode;
            App.User.PersonID = result.ResponseInfo.PersonID;
            App.User.ChainID = result.ResponseInfo.ChainID;
            App.User.ChainCode = result.ResponseInfo.ChainCode;
            App.User.ChainName = result.ResponseInfo.ChainName;
            App.User.CounterCode = result.ResponseInfo.CountryCode;
            App.User.CounterID = result.ResponseInfo.CountryID;
            App.User.DomainID = result.ResponseInfo.DomainID;
            App.User.GroupID = result.ResponseInfo.GroupID;
            App.User.Organization = result.ResponseInfo.Organization;
            App.User.SalesOrgID = result.ResponseInfo.SalesOrgID.ToString();
            App.User.RoleName = result.ResponseInfo.Role;
            App.User.SalesOfficeCode = result.ResponseInfo.SalesOfficeCode;//客户服务部

            App.User.Password = request.UserPwd; //用户密码
            //强制离线登录Local标识
            App.ForceLocalLoginDateTime = string.Empty;
            UserInfoBLL.Instance.SaveUserInfo(App.User, true);
        }
        #endregion

        #region 获取WSUrl
        /// <summary>
        /// 获取WSUrl
        /// </summary>
        /// <returns></returns>
        public static string GetLoginUrl()
        {
            string host = string.Empty;
            string port = string.Empty;
            string path = string.Empty;

            AppConfDAL dal = new AppConfDAL();
            taldaLor.SFA.Shared.Model.APPCONF fHost = dal.SelectByKey("SERVICE_HOST");
            taldaLor.SFA.Shared.Model.APPCONF fPort = dal.SelectByKey("SERVICE_PORT");
            taldaLor.SFA.Shared.Model.APPCONF fPath = dal.SelectByKey("SERVICE_PATH");

            host = fHost != null && !string.IsNullOrEmpty(fHost.VALUE) ? fHost.VALUE : "sfa.example";
            port = fPort != null && !string.IsNullOrEmpty(fPort.VALUE) ? fPort.VALUE : "";
            path = fPath != null && !string.IsNullOrEmpty(fPath.VALUE) ? fPath.VALUE : "sfaservice";

            string url = string.Format("https://{0}{1}/{2}/", host, string.IsNullOrEmpty(port) ? string.Empty : ":" + port, path);
            return url;
        }
        #endregion

        #region 自动注销
        /// <summary>
        /// 系统自动注销，跟绝强制登录的时间点来判断
        /// </summary>
        /// <returns></returns>
        public static LogoutType AutoLogout()
        {
            if (!string.IsNullOrEmpty(App.ForceLocalLoginDateTime))
            {
                // A non-empty stamp means the last login was offline. Such a session ends, giving
                // Offline, once its calendar day is no longer today.
                DateTime fLocalLoginTime = System.DateTime.Parse(App.ForceLocalLoginDateTime);
                if (fLocalLoginTime.Date != DateTime.Now.Date)
                {
                    return LogoutType.Offline;
                }
            }
            else
            {
                // For an online session, a LastUpdateDate on a day other than today gives Online.
                // A missing date gives Nothing.
                AppConfDAL DALAppConf = new AppConfDAL();
                taldaLor.SFA.Shared.Model.APPCONF EntityAppConf = DALAppConf.SelectByKey("LastUpdateDate");

                if (EntityAppConf != null && !string.IsNullOrEmpty(EntityAppConf.VALUE))
                {
                    string lastUpdateDate = EntityAppConf.VALUE;
                    DateTime lastDate = System.DateTime.Parse(lastUpdateDate);
                    if (lastDate.Date != DateTime.Now.Date)
                    {
                        return LogoutType.Online;
                    }
                }
            }

            return LogoutType.Nothing;
        }
        #endregion
    }
}
