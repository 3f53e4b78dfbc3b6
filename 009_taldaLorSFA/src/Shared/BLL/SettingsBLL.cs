/*
 * Reads and saves the service host and port kept in AppConf, resets local data, and passes
 * key-based settings calls to SettingsDAL. SaveSettings validates first, then writes the same host
 * and port under both the SERVICE_ and SYNC_ keys. When the address really changes, it raises the
 * SyncService flag that LoginBLL reads to force a full download at the next login.
 * CleanDatabaseForReset clears local data, restores default addresses only where no host is
 * stored, and resets App.User.
 */
using System;
using System.Collections.Generic;
using taldaLor.SFA.Shared.DAL;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.Sync;
using taldaLor.SFA.Shared.Utility;

namespace taldaLor.SFA.Shared.BLL
{
    public class SettingsBLL
    {
        private SettingsDAL _settingsDal = new SettingsDAL();
        private AppConfDAL _appConfDal = new AppConfDAL();
        #region 普通Settings
        /// <summary>
        /// Returns null only if AppConf throws before the object is created; a later exception
        /// returns what was filled so far. Missing rows leave IPAddress or Port unset.
        /// </summary>
        public SettngsRequestInfo SelectSettings()
        {
            SettngsRequestInfo r = null;
            try
            {
                APPCONF ip = _appConfDal.SelectByKey("SERVICE_HOST");
                APPCONF port = _appConfDal.SelectByKey("SERVICE_PORT");
                r = new SettngsRequestInfo();
                if (ip != null)
                {
                    r.IPAddress = ip.VALUE;
                }
                if (port != null)
                {
                    r.Port = port.VALUE;
                }
                return r;
            }
            catch (Exception)
            {
                return r;
            }
        }

        /// <summary>
        /// Any exception gives Error. Identical host and port give NoChange.
        /// </summary>
        public SettngsResult SaveSettings(SettngsRequestInfo request)
        {
            SettngsResult result = new SettngsResult();
            try
            {
                result.Status = SettngsResultStatus.Nothing;
                Verify(request, result);
                if (result.Status != SettngsResultStatus.Nothing)
                {
                    return result;
                }

                // Read before the writes below, so it still holds the previous host and port for
                // the change check.
                SettngsRequestInfo LastSetting = SelectSettings();
                _appConfDal.ModifyByKey("SERVICE_HOST", request.IPAddress);
                _appConfDal.ModifyByKey("SERVICE_PORT", request.Port);
                _appConfDal.ModifyByKey("SYNC_HOST", request.IPAddress);
                _appConfDal.ModifyByKey("SYNC_PORT", request.Port);


                SyncConfig Config = new SyncConfig();
                Config.LoadConfig();
                Config.SYNC_HOST = request.IPAddress;
                Config.SYNC_PORT = request.Port;

                if (LastSetting != null)
                {
                    // Host and port count separately: changing only the port, say from 80 to 8080,
                    // raises the SyncService flag and resets App.User, so LoginBLL chooses
                    // FirstDownload next time.
                    if (LastSetting.IPAddress != request.IPAddress || LastSetting.Port != request.Port)
                    {
                        UserInfoBLL userInfoBLL = new UserInfoBLL();
                        userInfoBLL.UpdateSyncService("True");
                        App.User = new UserInfo();
                        result.Status = SettngsResultStatus.Ok;

                    }
                    else
                    {
                        result.Status = SettngsResultStatus.NoChange;

                    }
                }
                else
                {
                    result.Status = SettngsResultStatus.Ok;
                }
            }
            catch (Exception)
            {
                result.Status = SettngsResultStatus.Error;
            }
            return result;
        }

        /// <summary>
        /// Only the address is required. An empty port passes, and GetLoginUrl then leaves the port
        /// out.
        /// </summary>
        private void Verify(SettngsRequestInfo request, SettngsResult result)
        {
            if (string.IsNullOrEmpty(request.IPAddress) || string.IsNullOrEmpty(request.IPAddress.Trim()))
            {
                result.Status = SettngsResultStatus.VerifyNullIPAddress;
                return;
            }
        }

        /// <summary>
        /// Returns false if clearing data or restoring defaults throws. App.User is reset only
        /// after both succeed.
        /// </summary>
        public bool CleanDatabaseForReset()
        {
            bool a = true;
            try
            {
                LocalDataHelper.CleanDatabaseForReset();
                SaveConfigToDb();
                //清除全局用户
                App.User = new UserInfo();
            }
            catch (Exception)
            {
                a = false;
            }
            return a;
        }

        /// <summary>
        /// Defaults are written for all six service and sync keys only when SERVICE_HOST is missing
        /// or empty. A stored host keeps every existing value, even if other keys are empty.
        /// </summary>
        private void SaveConfigToDb()
        {
            //恢复默认设置
            APPCONF fHost = _appConfDal.SelectByKey("SERVICE_HOST");
            if (fHost == null || string.IsNullOrEmpty(fHost.VALUE))
            {
                _appConfDal.ModifyByKey("SERVICE_HOST", "sfa.example");
                _appConfDal.ModifyByKey("SERVICE_PORT", "");
                _appConfDal.ModifyByKey("SERVICE_PATH", "sfaservice");


                _appConfDal.ModifyByKey("SYNC_HOST", "sfa.example");
                _appConfDal.ModifyByKey("SYNC_PORT", "");
                _appConfDal.ModifyByKey("SYNC_PATH", "sfasync");
            }
        }
        #endregion
        #region AppConf方式保存
        /// <summary>
        /// LoginBLL calls DeleteByKey to drop a stored settings entry before a first download.
        /// </summary>
        public IList<APPCONF> SelectByKey(string strKey)
        {
            return _settingsDal.SelectByKey(strKey);
        }

        public void UpdateByKey(string strKey, string strValue)
        {
            _settingsDal.UpdateByKey(strKey, strValue);
        }

        public void DeleteByKey(string strKey)
        {
            _settingsDal.DeleteByKey(strKey);
        }
        #endregion
    }
}
