/*
 * Lists the embedded script files that InitDb runs, in the order they run. Names must match the
 * resource names exactly. A script can rely only on objects created by earlier entries.
 */
using System.Collections.Generic;

namespace taldaLor.Pricing.DataSync.SQLite
{
    public class SQLiteScript
    {
        public static IList<string> GetScripts()
        {
            List<string> sqlList = new List<string>();
            sqlList.Add("sync.sql");
            sqlList.Add("create.sql");
            sqlList.Add("productexclbycustomeridview.sql");
            sqlList.Add("productinclbycustomeridview.sql");
            sqlList.Add("customerkeyview.sql");
            sqlList.Add("pricingrecordview.sql");
            sqlList.Add("productKeyview.sql");
            return sqlList;
        }
    }
}
