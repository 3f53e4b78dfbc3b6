using System.Collections.Generic;
using System.Linq;

using taldaLor.SFA.Shared.SQLite;
using taldaLor.SFA.Shared.Utility;

namespace taldaLor.SFA.Shared.Sync
{
    /// <summary>
    /// The SFA sync: uploads the queued data through SyncDataSyvelio, then downloads the tables
    /// listed in ML_PDADOWNLOADLOGIC, in TABLE_ORDER, each from its last TIMESTAMP.
    /// </summary>
    class SFASyncProcess : ISyncProcess
    {
        /// <summary>
        /// Marks every changed row (DIRTY = 1) of the upload tables as being uploaded (DIRTY = 2).
        /// </summary>
        public void BeforeSync()
        {
            var sqls = new SyncDataSyvelio().GenerateDirtyTable().Distinct().Select(t => string.Format("UPDATE {0} SET DIRTY = 2 WHERE DIRTY = 1", t)).ToList();
            SQLiteAdapter.Instance.ExecuteBatch(sqls);
        }

        public void AfterUploadSuccess() { }

        /// <summary>
        /// Expired data is cleared at login (LoginBLL), not after each sync.
        /// </summary>
        public void AfterSyncSuccess() { }

        public List<DownloadInfo> GetDownloadList()
        {
            var rows = SQLiteAdapter.Instance.Query("SELECT TABLENAME, TABLE_ORDER, KEYS, TIMESTAMP FROM ML_PDADOWNLOADLOGIC WHERE TABLENAME <> ? ORDER BY TABLE_ORDER",
                new object[] { Synchronization.TableList });
            return rows.Select(r => new DownloadInfo(r[0].ToString(), r[1].ToString(), r[2].ToString(), Utils.ObjectToLong(r[3]))).ToList();
        }

        public ISyncData GetSyncUpdate()
        {
            return new SyncDataSyvelio();
        }
    }
}
