/*
 * One statement for SQLiteAdapter.ExecuteBatch with its named parameter values;
 * Synchronization.DownloadTable appends one that stores a table's new TIMESTAMP after the rows
 * DownloadAnalysis produced.
 */
using System.Collections.Generic;

namespace taldaLor.SFA.Shared.Sync
{
    public class DownloadSyncDataExcuteEntity
    {
        public DownloadSyncDataExcuteEntity()
        {
            // Starts empty so callers can Add parameters at once.
            SQLParameters = new List<KeyValuePair<string, object>>();
        }
        /// <summary>
        /// 保存此次insert或update操作語句中所用到的參數列表，此參數將替代原來的這樣的參數：
        /// @COL_0 or @KEY_VAL
        /// </summary>
        public List<KeyValuePair<string, object>> SQLParameters { get; set; }
        /// <summary>
        /// 保存實際用來執行的SQL語句
        /// </summary>
        public string SQLForExecute { get; set; }
    }
}
