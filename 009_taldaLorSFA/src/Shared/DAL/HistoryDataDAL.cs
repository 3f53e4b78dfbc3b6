/*
 * Purges old or already-processed rows from local SQLite tables, with one method per table group,
 * each issuing DELETE statements through the SQLiteAdapter singleton. The age-based methods take a
 * SQLite date-modifier string and bind it to date('now', ?), so the database computes the cutoff,
 * not C#. For example, passing '-30 days' removes rows dated before thirty days ago. The methods
 * share no state and can be called in any order.
 */
using System;
using System.Collections.Generic;
using taldaLor.SFA.Shared.SQLite;

namespace taldaLor.SFA.Shared.DAL
{
    public class HistoryDataDAL
    {
        /// <summary>
        /// 删除过期数据
        /// </summary>
        /// <param name="strExpiredData"></param>
        public void DeleteCrashLogData(string strExpiredData)
        {
            try
            {
                //删除过时数据
                string sql = @"DELETE FROM CRASHLOG WHERE date(CRASHTIME) < date('now',?)";
                // Rows are compared by calendar date only, so the time of day in CRASHTIME does
                // not matter.
                SQLiteAdapter.Instance.Execute(sql, new object[] { strExpiredData });
            }
            catch (Exception)
            {
                throw;
            }
        }

        public void DeleteAboutSyncData(string strExpiredData)
        {
            try
            {
                // Besides the age cutoff, rows whose SYNC_STATUS is 1 are also deleted once their
                // timestamp is before today in local time, whatever modifier was passed.
                string sqlCondition = string.Format(@"OR (SYNC_STATUS = '{0}' AND date(REC_TIME_STAMP) < date('now','localtime'))", 1);
                //删除过时数据
                string sql = string.Format(@"DELETE FROM  SYNC_DATA_QUEUE WHERE date(REC_TIME_STAMP) < date('now',?) {0}", sqlCondition);
                SQLiteAdapter.Instance.Execute(sql, new object[] { strExpiredData });
            }
            catch (Exception)
            {
                throw;
            }
        }

        public void DeleteCoachingData()
        {
            try
            {
                //删除过时数据
                string sql = "DELETE FROM Trans_MeasureTransactionDetail WHERE DIRTY = '0'";
                SQLiteAdapter.Instance.Execute(sql, null);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public void DeleteTaskData()
        {
            try
            {
                //删除过时数据
                string sql = "DELETE FROM Biz_Task WHERE Status = '2'";
                SQLiteAdapter.Instance.Execute(sql, null);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 删除过期订单: uploaded orders (DIRTY = 0) older than the limit, lines first.
        /// </summary>
        public void DeleteAboutOrderData(string strExpiredData)
        {
            // Order lines are deleted before headers because the first statement finds its
            // ORDER_NO values by querying the headers the second statement removes; in the other
            // order the lines could no longer be matched. Each statement gets its own one-element
            // parameter array, matched by position.
            SQLiteAdapter.Instance.Execute(new string[] {
                "DELETE FROM ORDERLINE WHERE ORDER_NO IN (SELECT ORDER_NO FROM ORDERHEADER WHERE date(ORDER_DATE) < date('now',?) AND DIRTY = 0)",
                "DELETE FROM ORDERHEADER WHERE date(ORDER_DATE) < date('now',?) AND DIRTY = 0" },
                new List<object[]> { new object[] { strExpiredData }, new object[] { strExpiredData } });
        }

        public void DeleteInMessageData(string strExpiredData)
        {
            // Incoming messages older than the cutoff are removed only when DIRTY is 0.
            SQLiteAdapter.Instance.Execute("DELETE FROM IN_MESSAGE WHERE date(CREATION_DATE) < date('now',?) AND DIRTY = 0", new object[] { strExpiredData });
        }

        public void DeleteOutMessageData(string strExpiredData)
        {
            // Outgoing messages are aged by STOP_TIME and, unlike incoming ones, without any DIRTY
            // check.
            SQLiteAdapter.Instance.Execute("DELETE FROM OUT_MESSAGE WHERE date(STOP_TIME) < date('now',?)", new object[] { strExpiredData });
        }

        public void DeleteKPIData(string strExpiredData)
        {
            SQLiteAdapter.Instance.Execute("DELETE FROM Biz_UserDailyKPI WHERE date(Date) < date('now',?)", new object[] { strExpiredData });
        }

        /// <summary>
        /// 删除应收账款数据: the next sync downloads it again.
        /// </summary>
        public void DeleteARData()
        {
            // No condition and no parameters: every row in the table is removed.
            SQLiteAdapter.Instance.Execute("DELETE FROM AROPEN");
        }
    }
}
