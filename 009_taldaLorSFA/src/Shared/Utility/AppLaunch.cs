/*
 * Runs the app's startup steps in a fixed order: a database upgrade check, restoring the saved
 * user code, writing default service and sync endpoint settings when no host is stored, then
 * initializing the sync service manager.
 */
using taldaLor.SFA.Shared.SQLite;
using taldaLor.SFA.Shared.DAL;
using static taldaLor.SFA.Shared.Sync.Common;

namespace taldaLor.SFA.Shared.Utility
{
    public class AppLaunch
    {

        public static void Run()
        {
            //Check upgrade
            SQLiteHelper.Instance.CheckUpgrade();
            //Reset user code and password
            InitUserCodePwd();
            //Init service url
            InitServiceUrl();
            //InitServiceManager
            SFASync.InitServiceManager();
        }

        public static void InitUserCodePwd()
        {
            AppConfDAL appconfDal = new AppConfDAL();
            Model.APPCONF appConf = appconfDal.SelectByKey("UserCode");
            // When no UserCode row exists or its value is empty, App.User is left unchanged.
            if (appConf != null && !string.IsNullOrEmpty(appConf.VALUE))
            {
                App.User.UserCode = appConf.VALUE;
                // The password is always blanked when a saved code is restored.
                App.User.Password = string.Empty;
            }
        }

        public static void InitServiceUrl()
        {
            AppConfDAL appconfDal = new AppConfDAL();
            Model.APPCONF hostConf = appconfDal.SelectByKey("SERVICE_HOST");
            // Only SERVICE_HOST is checked, so if a host is already stored, missing port, path or
            // sync keys are not filled in.
            if (hostConf == null || string.IsNullOrEmpty(hostConf.VALUE))
            {
                appconfDal.ModifyByKey("SERVICE_HOST", "sales.example");
                appconfDal.ModifyByKey("SERVICE_PORT", "");
                appconfDal.ModifyByKey("SERVICE_PATH", "sfaservice");
                appconfDal.ModifyByKey("SYNC_HOST", "sales.example");
                appconfDal.ModifyByKey("SYNC_PORT", "");
                appconfDal.ModifyByKey("SYNC_PATH", "sfasync");
            }
        }
        
    }
}
