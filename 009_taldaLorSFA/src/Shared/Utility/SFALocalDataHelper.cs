/*
 * Resets per-visit state held in static App properties and deletes rows from the local SQLite
 * database. ClearVisitData empties each existing collection and then replaces every visit field
 * with a new empty instance, null or false. DeleteAllExpiredData hands age limits to
 * HistoryDataDAL. The three CleanDatabase methods follow one pattern: they list tables from
 * sqlite_master, skip a set of tables that differs for each case, and delete all rows from the
 * rest in a single ExecuteBatch call.
 */
using System;
using System.Collections.Generic;
using taldaLor.SFA.Shared.Model;
using System.Collections.ObjectModel;
using taldaLor.SFA.Shared.DAL;
using taldaLor.SFA.Shared.SQLite;

namespace taldaLor.SFA.Shared.Utility
{
    /// <summary>
    /// 保存POS中的数据辅助类
    /// </summary>
    public class SFALocalDataHelper
    {
        public static void ClearVisitData()
        {
            //Cash Couter（Subdistributor Stock）
            if (App.StockCountViewList != null)
            {
                // Clearing the old instance first means any code still holding a reference to it
                // sees an empty list, even after the property is pointed at a new collection
                // below.
                App.StockCountViewList.Clear();
                // Assigns the same instance back, so the App property setter runs again with the
                // emptied collection.
                App.StockCountViewList = App.StockCountViewList;
            }
            //Order
            if (App.OrderViewList != null)
            {
                App.OrderViewList.Clear();
                App.OrderViewList = App.OrderViewList;
            }
            //Type Of Stock
            if (App.MeasureViewList != null)
            {
                App.MeasureViewList.Clear();
                App.MeasureViewList = App.MeasureViewList;
            }
            //POP & Visilibility
            if (App.VisitInfo != null)
            {
                // Object-valued fields are replaced rather than cleared, so nothing carries over
                // from the previous visit.
                App.VisitInfo = new VISITVIEW();
            }
            //Cash & Carry
            if (App.PromotionSelectedList != null)
            {
                App.PromotionSelectedList.Clear();
                App.PromotionSelectedList = App.PromotionSelectedList;
            }
            if (App.PromotionCurrentInfo != null)
            {
                App.PromotionCurrentInfo.Clear();
                App.PromotionCurrentInfo = App.PromotionCurrentInfo;
            }
            if (App.PromotionSelectedInfo != null)
            {
                App.PromotionSelectedInfo = new PRODUCTVIEW();
            }
            if (App.PromotionCurrentAllInfo != null)
            {
                App.PromotionCurrentAllInfo.Clear();
                App.PromotionCurrentAllInfo = App.PromotionCurrentAllInfo;
            }
            if (App.PromotionViewSelection != null)
            {
                App.PromotionViewSelection = new ProductPromotionView();
            }
            if (App.PromotionViewSelectionList != null)
            {
                App.PromotionViewSelectionList.Clear();
                App.PromotionViewSelectionList = App.PromotionViewSelectionList;
            }
            if (App.SelectedMobileActivity != null)
            {
                App.SelectedMobileActivity = new Cfg_MobileChildActivityVIEW();
            }
            if (App.ByOrderPromorations != null)
            {
                // Unlike the others, this list is only cleared here and is not reassigned; it is
                // replaced with a new list further down.
                App.ByOrderPromorations.Clear();
            }

            if (App.SummaryInfo != null)
            {
                App.SummaryInfo.Clear();
                App.SummaryInfo = App.SummaryInfo;
            }
            if (App.DetailListInfo != null)
            {
                App.DetailListInfo.Clear();
                App.DetailListInfo = App.DetailListInfo;
            }

            // All fields are reassigned unconditionally here, so a field that was null above still
            // ends up with an empty instance.
            App.StockCountViewList = new ObservableCollection<PRODUCTVIEW>();
            //订单数据
            App.OrderViewList = new ObservableCollection<ORDERVIEW>();
            App.MeasureViewList = new List<ObservableCollection<DAL.MeasureDisplayInfo>>();
            App.VisitInfo = new VISITVIEW();
            App.PromotionSelectedList = new ObservableCollection<PRODUCTVIEW>();
            App.PromotionCurrentInfo = new ObservableCollection<PROMOTIONVIEW>();
            App.PromotionSelectedInfo = new PRODUCTVIEW();
            App.PromotionCurrentAllInfo = new ObservableCollection<PROMOTIONVIEW>();
            App.PromotionViewSelection = new ProductPromotionView();
            App.PromotionViewSelectionList = new List<ProductPromotionView>();
            App.SelectedMobileActivity = new Cfg_MobileChildActivityVIEW();
            App.ByOrderPromorations = new List<PromotionByOrderData>();
            App.SummaryInfo = new List<Trans_MeasureTransactionSummary>();
            App.DetailListInfo = new List<List<Trans_MeasureTransactionDetail>>();

            //APP 资料整备进度计数
            App.ProfileFinishNum = 0;
            // Both progress counters return to zero, so the profile progress restarts at 0 of 0.
            App.ProfileTotalNum = 0;

            //当前拜访红点数据
            App.ListRedInfos = null;
            //找出拜访仓位操作记录是否有删除操作
            App.IsVisitRedOperation = false;
            //找出拜访仓位是否有新增操作
            App.IsVisitNewRedOperation = false;
            //冰柜情况
            App.ListCtsCoolers = null;
            //同步冰柜巡视结果
            App.ListCtsResults = null;
            //POP & Visi...
            App.ListVisitPhotos = null;
            App.ListOOSProduct = null;
            //错失品原因
            App.ListMeasureProfile = null;

            // The workflow fields are reset together so that no request type, task number or
            // in-memory task from one visit leaks into the next.
            App.IsVisitWorkFlowOperation = false;//是否发生过工作流操作，用于清理选项。
            App.WF_OnlySaveMemory = false;//工作流只进行内存修改
            App.CurrRequestType = null;//工作流操行的子工作流类型
            App.CurrRequestTypeName = null;//工作流操行的子工作流描述内容
            App.CurrTaskNo = null;//工作流操行的工作流任务单号
            App.CurrDetailNo = null;//工作流操行的工作流任务明细单号
            App.MemoryTaskHead = null;//工作流产生的任务单
            App.MemoryTaskDetail = null;//工作流产生的任务单明细单
            App.MemoryTaskForm = null;//工作流产生的问卷表单

        }
        /// <summary>
        /// 清除过期数据，包括远程拜访数据、假删除过期数据、日志信息过期数据等、无用的表
        /// </summary>
        public static void DeleteAllExpiredData()
        {
            // Builds offset strings of the form "-21 day" and "-3 day" for HistoryDataDAL. Order
            // data, outgoing messages and KPI data use the 21-day value. Sync data, crash logs and
            // incoming messages use the 3-day value. DeleteARData takes no age limit.
            string expiredtimeOrderTable = "-" + 21 + " " + "day";
            string expiredtimeLogTable = "-" + 3 + " " + "day";

            HistoryDataDAL dal = new HistoryDataDAL();
            dal.DeleteAboutOrderData(expiredtimeOrderTable);
            dal.DeleteAboutSyncData(expiredtimeLogTable);
            dal.DeleteCrashLogData(expiredtimeLogTable);
            dal.DeleteInMessageData(expiredtimeLogTable);
            dal.DeleteOutMessageData(expiredtimeOrderTable);
            dal.DeleteKPIData(expiredtimeOrderTable);
            dal.DeleteARData();
        }

        /// <summary>
        /// 初始化下载时清空数据库
        /// </summary>
        public static void CleanDatabaseForInitialSync()
        {
            // 1. Get all table names [NOT include system table, application version table, user information table]
            // 2. Generate sql command set
            // 3. Delete data from tables
            List<string> command = new List<string>();
            // Lists every entry in the SQLite catalog whose type is 'table'; views and indexes are
            // not included.
            string tableSql = @"SELECT NAME AS TABLENAME FROM SQLITE_MASTER WHERE TYPE = 'table'";
            ObservableCollection<SFATABLEVIEW> tableList = SQLiteAdapter.Instance.Query<SFATABLEVIEW>(tableSql, null);
            if (tableList.Count > 0)
            {
                string sql;
                foreach (var item in tableList)
                {
                    // The comparison is case-insensitive through ToUpper. For an initial sync,
                    // both APPCONF and APPLICATION_VERSION keep their rows.
                    if (item.TABLENAME.ToUpper() == "APPCONF" || item.TABLENAME.ToUpper() == "APPLICATION_VERSION")
                    {
                        continue;
                    }
                    sql = @"DELETE FROM {0}";
                    // The table name comes straight from sqlite_master and is put into the SQL
                    // text without quoting. A name that needs quoting would make its statement
                    // fail inside the batch.
                    sql = string.Format(sql, item.TABLENAME);
                    command.Add(sql);
                }
            }
            if (command.Count > 0)
            {
                // All DELETE statements go to the adapter in one ExecuteBatch call. The call is
                // skipped when no table qualified.
                SQLiteAdapter.Instance.ExecuteBatch(command);
            }
        }

        /// <summary>
        /// 重置时清空数据库
        /// </summary>
        public static void CleanDatabaseForReset()
        {
            // 1. Get all table names [NOT include system table, application version table]
            // 2. Generate sql command set
            // 3. Delete data from tables
            List<string> command = new List<string>();
            string tableSql = @"SELECT NAME AS TABLENAME FROM SQLITE_MASTER WHERE TYPE = 'table'";
            ObservableCollection<SFATABLEVIEW> tableList = SQLiteAdapter.Instance.Query<SFATABLEVIEW>(tableSql, null);
            if (tableList.Count > 0)
            {
                string sql;
                foreach (var item in tableList)
                {
                    // A reset keeps only APPLICATION_VERSION, so APPCONF is emptied too, unlike in
                    // the initial-sync and error-sync cleanups.
                    if (item.TABLENAME.ToUpper() == "APPLICATION_VERSION")
                    {
                        continue;
                    }
                    sql = @"DELETE FROM {0}";
                    sql = string.Format(sql, item.TABLENAME);
                    command.Add(sql);
                }
            }
            if (command.Count > 0)
            {
                SQLiteAdapter.Instance.ExecuteBatch(command);
            }
        }

        /// <summary>
        /// 同步出错后清空数据库
        /// </summary>
        public static void CleanDatabaseForErrorSync()
        {
            // 1. Get all table names [NOT include system table, application version table, user information table]
            // 2. Generate sql command set
            // 3. Delete data from tables
            List<string> command = new List<string>();
            string tableSql = @"SELECT NAME AS TABLENAME FROM SQLITE_MASTER WHERE TYPE = 'table'";
            ObservableCollection<SFATABLEVIEW> tableList = SQLiteAdapter.Instance.Query<SFATABLEVIEW>(tableSql, null);
            if (tableList.Count > 0)
            {
                string sql;
                foreach (var item in tableList)
                {
                    // After a failed sync, ML_PDADOWNLOADLOGIC is kept as well, so its rows
                    // survive the wipe.
                    if (item.TABLENAME.ToUpper() == "APPCONF" || item.TABLENAME.ToUpper() == "APPLICATION_VERSION"
                      || item.TABLENAME.ToUpper() == "ML_PDADOWNLOADLOGIC")
                    {
                        continue;
                    }
                    sql = @"DELETE FROM {0}";
                    sql = string.Format(sql, item.TABLENAME);
                    command.Add(sql);
                }
                // The kept download-logic rows get TIMESTAMP set to 0. This statement runs last in
                // the same batch and is added only when the table query returned at least one
                // table.
                command.Add("UPDATE ML_PDADOWNLOADLOGIC SET TIMESTAMP=0");
            }
            if (command.Count > 0)
            {
                SQLiteAdapter.Instance.ExecuteBatch(command);
            }
        }
    }
}
