/*
 * Keeps key/value settings in the local APPCONF table and forwards password changes to the
 * platform web service. The three key methods build SQL text with quoted literals passed through
 * EscapeSql, which doubles single quotes, so O'Neil becomes O''Neil. UpdateByKey acts as an
 * upsert: it first looks up the key, then inserts or updates. Adapter exceptions are rethrown to
 * the caller.
 */
using System;
using System.Collections.Generic;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.Sync;
using taldaLor.SFA.Shared.Platform;
using taldaLor.SFA.Shared.SQLite;

namespace taldaLor.SFA.Shared.DAL
{
    public class SettingsDAL
    {
        /// <summary>
        /// The outcome arrives only through the completed callback; this method returns nothing.
        /// </summary>
        public void ChangePassword(ChangePasswordRequestInfo request, Action<ChangePasswordResponseInfo> completed)
        {
            SFAPlatform.Instance.PlatformWebService.ChangePassword(request, completed);
        }

        public IList<APPCONF> SelectByKey(string strKey)
        {
            IList<APPCONF> APPCONFList;
            try
            {
                APPCONFList = new List<APPCONF>();
                string strSql = @"SELECT VALUE AS VALUE FROM APPCONF WHERE KEY='{0}'";
                strSql = string.Format(strSql, EscapeSql(strKey));
                IList<object[]> results = SQLiteAdapter.Instance.Query(strSql, null, true);
                foreach (object[] o in results)
                {
                    // KEY is copied from strKey rather than read from the row. If several rows
                    // share the key, each one becomes its own item with the same KEY.
                    APPCONFList.Add(new APPCONF { KEY = Convert.ToString(strKey), VALUE = Convert.ToString(o[0]) });
                }
            }
            catch (Exception)
            {
                throw;
            }
            return APPCONFList;
        }

        public void UpdateByKey(string strKey, string strValue)
        {
            try
            {
                string strSql = @"SELECT KEY AS KEY, VALUE AS VALUE FROM APPCONF WHERE KEY='{0}'";
                strSql = string.Format(strSql, EscapeSql(strKey));
                IList<object[]> results = SQLiteAdapter.Instance.Query(strSql, null, true);
                // No rows means the key is new and gets inserted. Otherwise the UPDATE sets the
                // new value on every row with that key.
                if (results.Count == 0)
                {
                    string sql = string.Format("INSERT INTO APPCONF (KEY, VALUE) VALUES ('{0}','{1}')"
                    , EscapeSql(strKey), EscapeSql(strValue));
                    SQLiteAdapter.Instance.Execute(sql, null, true);
                }
                else
                {
                    string sql = string.Format("UPDATE APPCONF SET VALUE='{1}' WHERE KEY='{0}'"
                    , EscapeSql(strKey), EscapeSql(strValue));
                    SQLiteAdapter.Instance.Execute(sql, null, true);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        public void DeleteByKey(string strKey)
        {
            try
            {
                string sql = string.Format("DELETE FROM APPCONF WHERE KEY='{0}'", EscapeSql(strKey));
                SQLiteAdapter.Instance.Execute(sql, null, true);
            }
            catch (Exception)
            {
                throw;
            }
        }

        private static string EscapeSql(string value)
        {
            // A null value passes through as null, and string.Format writes it as nothing between
            // the quotes.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
