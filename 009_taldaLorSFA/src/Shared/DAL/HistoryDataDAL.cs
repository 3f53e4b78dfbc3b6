using System;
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
    }
}
