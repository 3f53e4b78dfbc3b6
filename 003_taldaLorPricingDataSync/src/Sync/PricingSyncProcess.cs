using System.Collections.Generic;
using System.Linq;

using taldaLor.Pricing.DataSync.SQLite;
using taldaLor.Pricing.DataSync.Utility;

namespace taldaLor.Pricing.DataSync.Sync
{
    /// <summary>
    /// The pricing sync only downloads: the tables listed in ML_PDADOWNLOADLOGIC, in TABLE_ORDER,
    /// each from its last TIMESTAMP.
    /// </summary>
    class PricingSyncProcess : ISyncProcess
    {
        public void BeforeSync() { }

        public void AfterUploadSuccess() { }

        public void AfterSyncSuccess()
        {
            LocalDataHelper.DeleteAllExpiredData();
        }

        public List<DownloadInfo> GetDownloadList()
        {
            var rows = SQLiteAdapter.Instance.Query<DownloadInfoTemp>("SELECT TABLENAME, TABLE_ORDER, KEYS AS PRIMARYKEY, TIMESTAMP FROM ML_PDADOWNLOADLOGIC WHERE TABLENAME <> ? ORDER BY TABLE_ORDER",
                new object[] { Synchronization.TableList });
            return rows.Select(r => new DownloadInfo(r.TABLENAME, r.TABLE_ORDER, r.PRIMARYKEY, r.TIMESTAMP)).ToList();
        }

        /// <summary>
        /// Nothing is uploaded.
        /// </summary>
        public ISyncData GetSyncUpdate()
        {
            return null;
        }
    }
}
