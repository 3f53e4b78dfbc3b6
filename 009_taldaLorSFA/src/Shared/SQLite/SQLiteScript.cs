using System.Collections.Generic;

namespace taldaLor.SFA.Shared.SQLite
{
    public class SQLiteScript
    {
        /// <summary>
        /// Scripts run in this order: the sync tables first, then the application tables.
        /// </summary>
        public static IList<string> GetScripts()
        {
            List<string> sqlList = new List<string>();
            sqlList.Add("sync.sql");
            sqlList.Add("create.sql");
            return sqlList;
        }
    }
}
