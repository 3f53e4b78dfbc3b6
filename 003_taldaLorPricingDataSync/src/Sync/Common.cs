using System;

using taldaLor.Pricing.DataSync.SQLite;
using taldaLor.Pricing.DataSync.Utility;

namespace taldaLor.Pricing.DataSync.Sync
{
    public static class Common
    {
        /// <summary>
        /// No-op handler that can stand in where an event delegate is required.
        /// </summary>
        public static void EmptyMethod(Object sender, EventArgs e){}

        /// <summary>
        /// Shared Synchronization.Sync value, captured once when the type is first initialised.
        /// </summary>
        public static Synchronization SFASync = Synchronization.Sync;
    }

    /// <summary>
    /// 系统缓存设置
    /// </summary>
    public class SystemStringEnum
    {
        /// <summary>
        /// Edit Mode 编辑模式
        /// </summary>
        public const string EditMode = "EditMode";

        /// <summary>
        /// Edit Mode - Edit 编辑
        /// </summary>
        public const string EditModeEdit = "EditModeEdit";

        /// <summary>
        /// Edit Mode - Insert 新增
        /// </summary>
        public const string EditModeInsert = "EditModeInsert";

        /// <summary>
        /// 查询条件 - 客户ID Query Condition - Customer ID
        /// </summary>
        public const string QueryConditionCustomerID = "QueryConditionCustomerID";

        /// <summary>
        /// 拍摄 Shoot Mode
        /// </summary>
        public const string ShootMode = "ShootMode";

        /// <summary>
        /// Single Shoot Mode
        /// </summary>
        public const string ShootModeOnce = "ShootModeOnce";

        /// <summary>
        /// Multi Shoot Mode
        /// </summary>
        public const string ShootModeMulti = "ShootModeMulti";

        /// <summary>
        /// 查询日期 - Query Date
        /// </summary>
        public const string QueryConditionDate = "QueryConditionDate";

        #region 向导页用
        /// <summary>
        /// 向导页是否是后退 - Wizard Page IsBack
        /// </summary>
        public const string WizardIsBack = "WizardIsBack";

        /// <summary>
        /// 向导页当前索引页 - Wizard Current PageIndex
        /// </summary>
        public const string WizardPageIndex = "WizardPageIndex";
        #endregion
    }

    /// <summary>
    /// 字典缓存设置
    /// </summary>
    public class DictionaryStringEnum
    {
        /// <summary>
        /// 客户类型 - Customer Type
        /// </summary>
        public const string Customer_Type = "Customer_Type";
    }
}
