/*
 * Maintains SYNC_DATA_QUEUE, the list of keys whose data waits for upload; each row has a fresh
 * GUID ID, the key, its type, a status, a text timestamp and a second key. The Save overloads add
 * entries or change their status, Synchronization.QueuedKeys later takes the Unsubmitted and
 * Pending rows oldest first, and Search lists today's visit entries for display with a formatted
 * status. Save, Update and Delete turn failures into false, while the two queries let exceptions
 * reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using taldaLor.SFA.Shared.Utility;

using System.Diagnostics;
using taldaLor.SFA.Shared.SQLite;

namespace taldaLor.SFA.Shared.Sync
{
    public class SyncDataQueue
    {
       
        /// <summary>
        /// Adds an entry for a new key; for a key already queued only the status changes, and its
        /// type and second key stay as they were.
        /// </summary>
        public static bool Save(SyncDataTypeEnum syncDataType,string keyValue,string otherKey, bool isHold,string keyDesc)
        {
          
            try
            {
                List<SyncDataQueueInfo> lst = SearchSyncDataQueueByKey(keyValue);

                if (0 == lst.Count)
                {

                    return Save(new SyncDataQueueInfo()
                    {
                        KeyValue = keyValue,
                        SyncStatus = isHold ? SyncDataStatus.Hold : SyncDataStatus.Unsubmitted,
                        RecTimeStamp = System.DateTime.Now,
                        Type = syncDataType,
                        Other_Key = otherKey
                    });

                }
                else
                {
                    // The first row only supplies the key: Update sets the status on every row
                    // with that key, so duplicates all change.
                    SyncDataQueueInfo info = lst.First();
                    info.SyncStatus = isHold ? SyncDataStatus.Hold : SyncDataStatus.Unsubmitted;
                    return Update(info);

                }

            }
            catch (Exception ex)
            {
                // Mostly catches failures of the lookup, since Save and Update return false
                // instead of throwing; the cause's message and stack trace become text in the new
                // exception.
                string msg = "SyncDataQueue.Save-->执行异常：" + ex.Message + "@" + ex.StackTrace;
                throw new Exception(msg);
            }

        }
        /// <summary>
        /// Always inserts, even when the key is already queued; QueuedKeys later merges rows with
        /// the same key and type through Distinct.
        /// </summary>
        public static bool Save(SyncDataTypeEnum syncDataType, string keyvalue,string otherKey)
        {
            return Save(new SyncDataQueueInfo()
            {
                KeyValue = keyvalue,
                SyncStatus = SyncDataStatus.Unsubmitted,
                RecTimeStamp =System.DateTime.Now,
                Type =syncDataType,
                Other_Key=otherKey
            });
        }

        /// <summary>
        /// 上传log前新建log
        /// </summary>
        public static void NewLog()
        {
            // Counts only Unsubmitted Log entries; Pending ones do not stop a new one from being
            // added.
            String strCount = String.Format(@"SELECT COUNT(ID) AS C FROM SYNC_DATA_QUEUE WHERE TYPE = {0} AND SYNC_STATUS = {1}", (int)SyncDataTypeEnum.Log, (int)SyncDataStatus.Unsubmitted);
            String qty = SQLiteAdapter.Instance.ExecuteScalar(strCount).ToString();
            // Adds an entry with an empty key only when none waits, so repeated calls before an
            // upload add one entry in all.
            if (Utils.ObjectToInt(qty) == 0)
            {
                Save(SyncDataTypeEnum.Log, "", "");
            }
        }

        /// <summary>
        /// 上传mdc盘点数据前新建log
        /// </summary>
        public static void NewMDCInventory()
        {
            // Same check as NewLog, for MDCInventory entries.
            String strCount = String.Format(@"SELECT COUNT(ID) AS C FROM SYNC_DATA_QUEUE WHERE TYPE = {0} AND SYNC_STATUS = {1}", (int)SyncDataTypeEnum.MDCInventory, (int)SyncDataStatus.Unsubmitted);
            String qty = SQLiteAdapter.Instance.ExecuteScalar(strCount).ToString();
            if (Utils.ObjectToInt(qty) == 0)
            {
                Save(SyncDataTypeEnum.MDCInventory, "", "");
            }
        }

        public static bool Save(SyncDataQueueInfo info)
        {
            bool bSuccess = false;
            String strSQL = @"INSERT INTO SYNC_DATA_QUEUE (ID, KEY_VALUE, TYPE, SYNC_STATUS, REC_TIME_STAMP, OTHER_KEY)
                                                                     VALUES
                                                                     (?,?,?,?,?,?)";
            // The timestamp format puts year first, so text order equals time order, which the
            // ORDER BY REC_TIME_STAMP in QueuedKeys and Search and the date comparison in Search
            // rely on.
            object[] args = new object[] { Guid.NewGuid().ToString(), info.KeyValue, (int)info.Type, (int)info.SyncStatus, info.RecTimeStamp.ToString("yyyy-MM-dd HH:mm:ss"), info.Other_Key };
            try
            {

                // Only Result.Ok counts as success; an exception also gives false.
                bSuccess = SQLiteAdapter.Instance.Execute(strSQL, args) == SQLiteAdapter.Result.Ok;
            }
            catch (Exception ex)
            {
                bSuccess = false;
            }
            return bSuccess;
        }
        public static bool Update(SyncDataQueueInfo info)
        {
            bool bSuccess = false;
            String strSQL = @"UPDATE SYNC_DATA_QUEUE SET SYNC_STATUS = ? WHERE KEY_VALUE = ?";
            try
            {
                // Changes every row with this key, not one entry.
                bSuccess = SQLiteAdapter.Instance.Execute(strSQL, new object[] { (int)info.SyncStatus, info.KeyValue }) == SQLiteAdapter.Result.Ok ? true : false;
            }
            catch (Exception ex)
            {
                bSuccess = false;
            }

            return bSuccess;
        }
        public static bool Delete(String strKeyValue)
        {
            bool bSuccess = false;
            String strSQL = @"DELETE FROM SYNC_DATA_QUEUE WHERE KEY_VALUE = ?";

            try
            {
                // Removes every row with this key; a key with no rows gives no error.
                bSuccess = SQLiteAdapter.Instance.Execute(strSQL, new object[] { strKeyValue }) == SQLiteAdapter.Result.Ok ? true : false;

            }
            catch (Exception ex)
            {
                bSuccess = false;
            }

            return bSuccess;
        }
        public static List<SyncDataQueueInfo> Search(String keyValue)
        {
          
            string strSQL = string.Empty;

            try
            {
               
                List<SyncDataQueueInfo> lst = new List<SyncDataQueueInfo>();

                // The inner joins drop entries whose key is not the VISIT_ID of a visit with an
                // existing customer, such as the Log entries with an empty key.
                // date('now','localtime') gives today's local date as text; a stamp from today
                // starts with it and compares greater or equal, while earlier days compare less.
                strSQL = @"SELECT S.ID AS ID, S.KEY_VALUE AS KeyValue,V.VISIT_ID AS VISIT_ID, S.TYPE AS Type, S.SYNC_STATUS AS SyncStatus, S.OTHER_KEY AS Other_Key, C.NAME AS NAME,S.REC_TIME_STAMP AS REC_TIME_STAMP,C.CODE AS CODE
                                         FROM SYNC_DATA_QUEUE S       
                                         INNER JOIN VISIT V ON V.VISIT_ID = S.KEY_VALUE
                                         INNER JOIN CUSTOMERS C ON C.ID = V.CUSTOMER_ID                                     
                                         where S.REC_TIME_STAMP >= date('now','localtime')
                           ORDER BY S.REC_TIME_STAMP DESC,S.SYNC_STATUS";

                lst = SQLiteAdapter.Instance.Query<SyncDataQueueInfo>(strSQL).ToList();

                foreach (SyncDataQueueInfo info in lst)
                {
                    info.KeyValueAndSyncStatus = info.KeyValue + "," + (int)info.SyncStatus;
                    info.FormatSyncStatus = FormatSyncStatus(info.SyncStatus);
                    // Display name: only NAME is copied; CODE stays separate.
                    info.FORMATNAMECODE = info.NAME ;
                }

                return lst;
            }
            catch (Exception ex)
            {
               
                // Writes the failing SQL to debug output, then rethrows the original exception
                // with its stack trace.
                Debug.WriteLine("Action for Query SyncLog SQL-->" + strSQL);
                throw;
            }
 
        }
        public static List<SyncDataQueueInfo> SearchSyncDataQueueByKey(String keyValue)
        {
            List<SyncDataQueueInfo> lst = new List<SyncDataQueueInfo>();

            // No try here, so errors reach the caller; the Save overload with isHold wraps them.
            // NAME is selected as empty text.
            string strSQL = @"SELECT S.ID, S.KEY_VALUE AS KeyValue, S.TYPE AS Type, S.SYNC_STATUS AS SyncStatus, S.OTHER_KEY AS Other_Key,'' AS NAME,S.REC_TIME_STAMP
                                         FROM SYNC_DATA_QUEUE S
                                         WHERE S.KEY_VALUE = ?";

            lst = SQLiteAdapter.Instance.Query<SyncDataQueueInfo>(strSQL, new object[] { keyValue }).ToList();

            foreach (SyncDataQueueInfo info in lst)
            {
                info.KeyValueAndSyncStatus = info.KeyValue + "," + (int)info.SyncStatus;
                info.FormatSyncStatus = FormatSyncStatus(info.SyncStatus);
            }

            return lst;
        }
        /// <summary>
        /// Unsubmitted and Pending both show as "Failed", since both are still to be sent; any
        /// other status gives an empty string.
        /// </summary>
        public static String FormatSyncStatus(SyncDataStatus syncDataStatus)
        {
            String value = String.Empty;
            switch (syncDataStatus)
            {
                case SyncDataStatus.Unsubmitted:
                    value = "Failed";
                    break;

                case SyncDataStatus.Submitted:
                    value = "Successful";
                    break;

                case SyncDataStatus.Pending:
                    value = "Failed";
                    break;

                case SyncDataStatus.Hold:
                    value = "Holding";
                    break;
            }

            return value;
        }
    }
}
