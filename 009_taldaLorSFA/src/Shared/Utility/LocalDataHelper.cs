/*
 * Clears local SQLite data in three ways: removing history rows older than a fixed window,
 * emptying every table for an initial sync, and emptying every table for a reset. The two cleaners
 * list the tables from sqlite_master at run time, so new tables are covered without changes here.
 * They differ only in which tables they keep: the initial-sync cleaner keeps APPCONF and
 * APPLICATION_VERSION, and the reset cleaner keeps only APPLICATION_VERSION.
 */
using System;
using System.Collections.Generic;

using taldaLor.SFA.Shared.DAL;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.SQLite;

namespace taldaLor.SFA.Shared.Utility
{
    /// <summary>
    /// 数据操作类
    /// </summary>
    public class LocalDataHelper
    {
        /// <summary>
        /// 清除拜访数据
        /// </summary>
        public static void ClearVisitData()
        {
        }

        /// <summary>
        /// 清除所有过期数据
        /// </summary>
        public static void DeleteAllExpiredData()
        {
            var ticks = Environment.TickCount;
            string headInterval = "-" + 21 + " " + "day";

            // Concatenation gives the text "-3 day", which is passed to the crash-log and
            // sync-history deletes as their age window.
            string footInterval = "-" + 3 + " " + "day";
            var historyDataDAO = new HistoryDataDAL();

            historyDataDAO.DeleteCrashLogData(footInterval);
            historyDataDAO.DeleteAboutSyncData(footInterval);
            // The coaching delete takes no window; HistoryDataDAL decides which rows it removes.
            historyDataDAO.DeleteCoachingData();
        }

        /// <summary>
        /// 后台下载之前物理清理旧的业务数据，除了App配置信息、功能下载版本信息
        /// </summary>
        public static void CleanDatabaseForInitialSync()
        {
            var tableDeleteScripts = new List<string>();
            // The first column of each row is a table name. DELETE keeps the tables and their
            // schema and removes only the rows.
            var objTableNames = SQLiteAdapter.Instance.Query("SELECT NAME AS TABLENAME FROM SQLITE_MASTER WHERE TYPE = 'table'");
            if (objTableNames.Count > 0)
            {
                foreach (var obj in objTableNames)
                {
                    // Names are compared upper-cased, so "AppConf" or "appconf" is kept as well.
                    if (obj[0].ToString().ToUpper() == "APPCONF" || obj[0].ToString().ToUpper() == "APPLICATION_VERSION")
                    {
                    }
                    else
                    {
                        var deleteString = "DELETE FROM {0}";
                        deleteString = string.Format(deleteString, obj[0].ToString());
                        tableDeleteScripts.Add(deleteString);
                    }
                }
            }
            if (tableDeleteScripts.Count > 0)
            {
                // All deletes go to the adapter in one batch, and only when at least one table is
                // listed; an empty database sends nothing.
                SQLiteAdapter.Instance.ExecuteBatch(tableDeleteScripts);
            }
        }

        /// <summary>
        /// 重置前物理清理旧的业务数据，除了功能下载版本信息
        /// </summary>
        public static void CleanDatabaseForReset()
        {
            var tableDeleteScripts = new List<string>();
            var objTableNames = SQLiteAdapter.Instance.Query("SELECT NAME AS TABLENAME FROM SQLITE_MASTER WHERE TYPE = 'table'");
            if (objTableNames.Count > 0)
            {
                foreach (var obj in objTableNames)
                {
                    // Unlike the initial-sync cleaner, this one also empties APPCONF, so stored
                    // app settings are removed on reset.
                    if (obj[0].ToString().ToUpper() == "APPLICATION_VERSION")
                    {
                    }
                    else
                    {
                        var deleteString = "DELETE FROM {0}";
                        deleteString = string.Format(deleteString, obj[0].ToString());
                        tableDeleteScripts.Add(deleteString);
                    }
                }
            }
            if (tableDeleteScripts.Count > 0)
            {
                SQLiteAdapter.Instance.ExecuteBatch(tableDeleteScripts);
            }
        }
    }
}
