/*
 * Defines what each record kind must supply for two-way sync: Key and OtherKey, its
 * SyncDataTypeEnum kind, and named select scripts for normal and large data. It also defines
 * cleanup of that data and SetSyncStatus, which records a SyncDataStatus with update SQL.
 * CleanupData returns SQL lines and may replace tempKey through ref, and SetSyncStatus also takes
 * a tempKey.
 */
#region

using System.Collections.Generic;

using taldaLor.Pricing.DataSync.SQLite;


#endregion

namespace taldaLor.Pricing.DataSync.Sync
{
    /// <summary>
    /// 每个需要双向交互的都必须实现该抽象类
    /// </summary>
    public interface ISyncData
    {
        string Key { get; set; }

        string OtherKey { get; set; }

        SyncDataTypeEnum SyncType { get; set; }
        
        Dictionary<string, string> GetSelectScript();

        Dictionary<string, string> GetSelectBigScript();

        List<string> CleanupData(ref string tempKey);

        void CleanupBigData();

        bool SetSyncStatus(SyncDataStatus status, List<string> updateSQLs, string tempKey);
    }

    public enum SyncDataTypeEnum
    {
        All, 
        Visitor,
        Customer,
        Order,
        Message,
        Log,
        ThreeCustomer,
        MDCInventory,
        /// <summary>
        /// 客户的联系人
        /// </summary>
        CustomerContact,
        /// <summary>
        /// 客户到路线
        /// </summary>
        RouteCustomer,

        CustomerGPSTracking,

        Attendance,

        WorkFlow
    }
}
