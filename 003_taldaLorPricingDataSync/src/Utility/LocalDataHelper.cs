/*
 * Empties the local SQLite database while keeping its schema. Each clean method reads every table
 * name from sqlite_master, builds one DELETE FROM statement per table except those it keeps, and
 * runs them all through one ExecuteBatch call. CleanDatabaseForInitialSync keeps APPCONF and
 * APPLICATION_VERSION, while CleanDatabaseForReset keeps only APPLICATION_VERSION.
 */
using System;
using System.Collections.Generic;
using taldaLor.Pricing.DataSync.SQLite;

namespace taldaLor.Pricing.DataSync.Utility
{
    public class LocalDataHelper
    {
        public const int ExpiredDateForOrder = 21;

        public const int ExpiredDateForOtherData = 3;
        #region visit

        #region Route
        public static void ClearVisitData()
        {
           
        }
        #endregion
        #endregion


        /// <summary>
        /// delete expired data
        /// 1. after sync success        
        /// </summary>
        public static void DeleteAllExpiredData()
        {
            
        }

        #region drow down database

        /// <summary>
        /// drow down database cause  clean database
        /// </summary>
        public static void CleanDatabaseForInitialSync()
        {
            var delateList = new List<string>();
            // sqlite_master rows of type 'table' exclude views and indexes. They include
            // sqlite_sequence when a table uses AUTOINCREMENT, so clearing it also restarts those
            // counters.
            var tableNamesSql = "SELECT NAME AS TABLENAME FROM SQLITE_MASTER WHERE TYPE = 'table'";
            var result = SQLiteAdapter.Instance.Query(tableNamesSql);
            if (result.Count > 0)
            {
                string delate;
                foreach (var item in result)
                {
                    // item[0] is the TABLENAME column; the comparison ignores case, so appconf is
                    // kept too.
                    if(item[0].ToString().ToUpper()=="APPCONF")
                        continue;

                    if (item[0].ToString().ToUpper() == "APPLICATION_VERSION")
                        continue;

                    delate = "DELETE FROM {0}";
                    delate = string.Format(delate, item[0].ToString());
                    delateList.Add(delate);
                }
            }
            // Skips the batch call when nothing is left to clear.
            if (delateList.Count > 0)
            {
                SQLiteAdapter.Instance.ExecuteBatch(delateList);
            }
        }

        public static void CleanDatabaseForReset()
        {
            var delateList = new List<string>();
            var tableNamesSql = "SELECT NAME AS TABLENAME FROM SQLITE_MASTER WHERE TYPE = 'table'";
            var result = SQLiteAdapter.Instance.Query(tableNamesSql);
            if (result.Count > 0)
            {
                string delate;
                foreach (var item in result)
                {
                    // Unlike CleanDatabaseForInitialSync, APPCONF is cleared here as well.
                    if (item[0].ToString().ToUpper() == "APPLICATION_VERSION")
                        continue;

                    delate = "DELETE FROM {0}";
                    delate = string.Format(delate, item[0].ToString());
                    delateList.Add(delate);
                }
            }
            if (delateList.Count > 0)
            {
                SQLiteAdapter.Instance.ExecuteBatch(delateList);
            }
        }
        #endregion
    }
}
