/*
 * Implements the pricing interface by handing quotes, customer preloads and cache clearing to the
 * platform's pricing component, and by driving a data sync through the static SFASync service.
 * SetSyncData keeps the init, raises SyncStart, may save connection settings, then calls SyncData.
 * SyncData loads the saved config, sets the mode and download type, and starts the sync. When the
 * end event reports success, the init's customers and products are written locally before
 * SyncCompleted is raised. Progress messages are passed on as strings.
 */
using System;
using taldaLor.Pricing.DataSync.Sync;
using taldaLor.Pricing.DataSync.Platform;
using taldaLor.Pricing.DataSync.SQLite;
using taldaLor.Pricing.DataSync.Utility;
using static taldaLor.Pricing.DataSync.Sync.Common;
namespace taldaLor.Pricing.DataSync
{
	public class PricingCalc : IPricingCalc
	{
        /// <summary>
        /// Saved as SYNC_PATH in the connection config.
        /// </summary>
        public const string SyncPath = "PricingSync";
        public Action SyncStart;
        public Action<bool> SyncCompleted;
        public Action<string> SyncProgress;
        /// <summary>
        /// Kept so the sync-end handler can write this init's customers and products once the sync
        /// succeeds.
        /// </summary>
        CalcInit _init;
        public void SetSyncData(CalcInit init)
        {
            _init = init;
            // Raised before any database work starts.
            if (SyncStart != null) SyncStart();
            // Manual rebuilds the database and None keeps it (made anew when a reset emptied it); both store the
            // connection settings before syncing; other modes rely on a config already saved.
            if (init.SYNC_MODE == SyncMode.Manual)
            {
                SQLiteHelper.Instance.CheckDb();
                SaveConfigToDb(init);
            }
            else if (init.SYNC_MODE == SyncMode.None)
            {
                SFASync.InitServiceManager();
                SaveConfigToDb(init);
            }
            SyncData(init.SYNC_MODE);
        }
        public CalcResponse OnPricingCalc(CalcRequest request)
        {
            return SFAPlatform.Instance.PlatformPricing.GetPricingCalc(request);
        }

        public void SystemReset()
        {
            LocalDataHelper.CleanDatabaseForReset();
        }
        public void OnLoadCustomer(string KeyFields, string KeyValues, string CustomerRef, string dataPath)
        {
            SFAPlatform.Instance.PlatformPricing.LoadCustomer(KeyFields, KeyValues, CustomerRef, dataPath);
        }

        public void clearAllCustomerCache(string dataPath)
        {
            SFAPlatform.Instance.PlatformPricing.clearAllCustomerCache(dataPath);
        }
        public void UploadPriceDatabase(string url,string usercode, Action<string> callback)
        {
            DatabaseUpload upload = new DatabaseUpload();
            upload.CallBack = callback;
            upload.UploadDataBaseFile(url, usercode);
        }
        private void SaveConfigToDb(CalcInit init)
        {
            SyncConfig cfg = new SyncConfig();
            // The stored mode is Manual whatever init.SYNC_MODE is; SyncData replaces the loaded
            // mode with the requested one before starting.
            cfg.SYNC_MODE = SyncMode.Manual;
            cfg.SYNC_USER = init.User;
            cfg.SYNC_PASSWORD = init.Password;
            cfg.SYNC_HOST = init.Ip;
            cfg.SYNC_PORT = init.Port;
            cfg.SYNC_PATH = SyncPath;
            cfg.SYNC_VERSION = "V2";
            cfg.SYNC_CV = "1.0.0.0";
            // SyncData reads these settings back through LoadConfig.
            cfg.SubmitChanges();
        }
        private void WriteLocalData(CalcInit init)
        {
            CalcData cd = new CalcData();
            // Customers are added before products.
            cd.AddCustomers(init.Customers);
            cd.AddProducts(init.Products);
        }
        public void SyncData(SyncMode syncMode)
        {
            SFASync.InitServiceManager();
            // Removing before adding keeps one subscription per handler even if SyncData runs
            // again, since delegates for the same method and target compare equal.
            SFASync.SyncEndEvent -= new EventHandler(SFASync_SyncEndEvent);
            SFASync.NotifyEvent -= new EventHandler(SFASync_NotifyEvent);
            SFASync.SyncEndEvent += new EventHandler(SFASync_SyncEndEvent);
            SFASync.NotifyEvent += new EventHandler(SFASync_NotifyEvent);
            SyncConfig config = new SyncConfig();
            config.LoadConfig();
            config.SYNC_MODE = syncMode;
            // Every sync started here asks for both data and products.
            config.DOWNLOAD_TYPE = DownloadTypeEnum.DataAndProduct;
            SFASync.Config = config;
            SFASync.StartSync();
        }

        private void SFASync_SyncEndEvent(object sender, EventArgs e)
        {
            // The sync reports its outcome as a boxed bool in sender, not in e.
            bool isSucess = (bool)sender;
            if (isSucess)
            {
                // Local data is written before SyncCompleted fires, so listeners already see it.
                WriteLocalData(_init);
            }
            if (SyncCompleted != null) SyncCompleted(isSucess);
            // Handlers detach after each run; the next SyncData call attaches them again.
            SFASync.SyncEndEvent -= new EventHandler(SFASync_SyncEndEvent);
            SFASync.NotifyEvent -= new EventHandler(SFASync_NotifyEvent);
        }

        private void SFASync_NotifyEvent(object sender, EventArgs e)
        {
            // A null message is dropped rather than forwarded.
            if(SyncProgress != null && sender != null)
            SyncProgress(sender.ToString());
        }
    }
}
