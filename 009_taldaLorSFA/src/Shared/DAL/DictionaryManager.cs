/*
 * Reads dictionary lookup rows from the local SQLite table DICTIONARYITEMS through the shared
 * SQLiteAdapter singleton. The list queries map rows onto DictionaryInfo, which carries only the
 * item id and name. The scalar lookups return one column, converted to a string by
 * Utils.TryGetString. No state is kept between calls, so they can run in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using taldaLor.SFA.Shared.SQLite;
using taldaLor.SFA.Shared.Utility;

namespace taldaLor.SFA.Shared.DAL
{
    public class DictionaryManager
    {
        public static List<DictionaryInfo> GetDictionaryItems(string dictionaryCode)
        {
            List<DictionaryInfo> dictionaryInfos = new List<DictionaryInfo>();
            // Only active items of the given dictionary code are returned. There is no ORDER BY,
            // so the order is whatever SQLite produces.
            string sql = @"SELECT   DICTIONARYITEMID,NAME
                                            FROM      DICTIONARYITEMS
                                            WHERE IS_ACTIVE = 'True' AND DICTIONARYCODE = ?";
            dictionaryInfos = SQLiteAdapter.Instance.Query<DictionaryInfo>(sql, new object[] { dictionaryCode }).ToList();
            return dictionaryInfos;
        }

        public static string GetTextWithDictionaryItemIDAndCode(string code,string dictionaryitemid)
        {
            List<DictionaryInfo> dictionaryInfos = new List<DictionaryInfo>();
            string name = string.Empty;
            // Unlike the other lookups this one does not filter on IS_ACTIVE. When several rows
            // match, the first NAME returned wins, and no match yields an empty string.
            string sql = @"SELECT NAME FROM DICTIONARYITEMS WHERE CODE = ? AND DICTIONARYITEMID = ?";
            dictionaryInfos = SQLiteAdapter.Instance.Query<DictionaryInfo>(sql, new object[] { code, dictionaryitemid }).ToList();
            if (dictionaryInfos != null && dictionaryInfos.Count > 0)
            {
                name = dictionaryInfos[0].NAME;
            }
            return name;
        }

        /// <summary>
        /// Comparison over object arguments: both are cast to DictionaryInfo and ordered by NAME
        /// with string.CompareTo. A non-DictionaryInfo argument throws InvalidCastException, and a
        /// null NAME on the first argument throws NullReferenceException.
        /// </summary>
        public static int CompareByFirstName(object obj1, object obj2)
        {
            DictionaryInfo x = (DictionaryInfo)obj1;
            DictionaryInfo y = (DictionaryInfo)obj2;
            return x.NAME.CompareTo(y.NAME);
        }

        public static string GetTextByDictionaryItemID(string DictionaryItemID)
        {
            string sql = @"SELECT TEXT FROM DICTIONARYITEMS
                WHERE DICTIONARYITEMID = ?
                AND IS_ACTIVE = 'True'";
            // ExecuteScalar yields the first column of the first row, so if an id appears more
            // than once, one of the active rows is picked.
            return Utils.TryGetString(SQLiteAdapter.Instance.ExecuteScalar(sql, new object[] { DictionaryItemID }));
        }

        public static string GetCodeByDictionaryItemID(string DictionaryItemID)
        {
            string sql = @"SELECT CODE FROM DICTIONARYITEMS
                WHERE DICTIONARYITEMID = ?
                AND IS_ACTIVE = 'True'";
            return Utils.TryGetString(SQLiteAdapter.Instance.ExecuteScalar(sql, new object[] { DictionaryItemID }));
        }
    }


    /// <summary>
    /// Row shape for the list queries; a query must alias its columns to these names to fill them.
    /// </summary>
    public class DictionaryInfo
    {
        public int DICTIONARYITEMID { get; set; }
        public string NAME { get; set; }
    }
}
