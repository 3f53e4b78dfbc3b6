/*
 * Stores one application version string in the local APPLICATION_VERSION table. GetVersion returns
 * the first row's VERSION, or an empty string when the table is empty, the value is null or the
 * query fails. WriteVersion inserts when no row exists and updates otherwise. Both methods log
 * exceptions and do not rethrow them.
 */
using System;
using System.Collections.Generic;
using taldaLor.SFA.Shared.DAL;
using taldaLor.SFA.Shared.SQLite;
using taldaLor.SFA.Shared.Utility;

namespace taldaLor.SFA.Shared.DAL
{
    public class VersionDAL
    {
        public string GetVersion()
        {
            string resultVersion = string.Empty;
            try
            {
                string strSql = @"SELECT VERSION FROM APPLICATION_VERSION";
                IList<object[]> results = SQLiteAdapter.Instance.Query(strSql, null, true);
                if (results != null && results.Count > 0 && results[0].Length > 0 && results[0][0] != null)
                {
                    resultVersion = results[0][0].ToString();
                }
            }
            catch (Exception ex)
            {
                Log.Exception(ex, "N/A");
            }
            return resultVersion;
        }

        public void WriteVersion(string version)
        {
            try
            {
                string strSql = @"SELECT VERSION FROM APPLICATION_VERSION";
                bool isExist = SQLiteAdapter.Instance.Query(strSql, null, true).Count > 0;
                // Single quotes are doubled so the version fits inside the quoted SQL literal.
                string safeVersion = version == null ? null : version.Replace("'", "''");

                if (!isExist)
                {
                    string sql = string.Format("INSERT INTO APPLICATION_VERSION ( VERSION ) VALUES ('{0}')"
                    , safeVersion);
                    SQLiteAdapter.Instance.Execute(sql, null, true);
                }
                else
                {
                    // The UPDATE has no WHERE clause, so every existing row receives the same
                    // version.
                    string sql = string.Format("UPDATE APPLICATION_VERSION SET VERSION = '{0}'"
                    , safeVersion);
                    SQLiteAdapter.Instance.Execute(sql, null, true);
                }
            }
            catch (Exception ex)
            {
                Log.Exception(ex, "N/A");
            }
        }
    }
}
