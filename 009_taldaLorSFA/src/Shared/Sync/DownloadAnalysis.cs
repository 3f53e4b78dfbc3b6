/*
 * Turns the downloaded rows of one table into parameterized INSERT or UPDATE statements, returned
 * for execution elsewhere. The table-to-key list from ML_PDADOWNLOADLOGIC is loaded once in the
 * constructor. TableAnalysis first builds the SELECT, INSERT and UPDATE texts from the field list.
 * It then walks each row in the downloaded string. A COUNT query by key decides whether that row
 * becomes an insert or an update entity.
 */
using taldaLor.SFA.Shared.SQLite;
using taldaLor.SFA.Shared.Utility;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;

namespace taldaLor.SFA.Shared.Sync
{
    public class DownloadAnalysis
    {
        /// <summary>
        /// Table-to-key mapping, filled in the constructor and reloaded by TableAnalysis when it is
        /// empty.
        /// </summary>
        ObservableCollection<MLPDADOWNLOADLOGICVIEW> AllPrimaryKey;
        public DownloadAnalysis()
        {
            AllPrimaryKey = GetAllPrimaryKey();
        }

        /// <summary>
        /// 單個表的分析
        /// </summary>
        /// <param name="tableName"></param>
        /// <returns></returns>
        public List<DownloadSyncDataExcuteEntity> TableAnalysis(string tableName, List<KeyValuePair<string, int>> dictFields, string str)
        {
            var retList = new List<DownloadSyncDataExcuteEntity>();
            // pos is the start of the current row and index is where the search for the next row
            // begins.
            int pos = 0;
            int index = 0;

                var primaryKeyName = string.Empty;
                if (AllPrimaryKey == null || AllPrimaryKey.Count == 0)
                {
                    AllPrimaryKey = GetAllPrimaryKey();
                }
                // The table must have an entry in the mapping; KEYS holds one column name, or
                // several separated by commas for a composite key.
                primaryKeyName = AllPrimaryKey.Where(t => t.TABLENAME == tableName).FirstOrDefault().KEYS;

                // For example, "SHOPID,ITEMID" gives two key names, while "ID" gives one.
                var compositeKeyName = primaryKeyName.Split(',');
                var sbInsert = new StringBuilder();
                var sbUpdate = new StringBuilder();
                var sbSelect = new StringBuilder();

                // All three statement texts are built once per table and reused for every row, so
                // these calls must come before the loop.
                GetSelectSQL(tableName, dictFields, primaryKeyName, compositeKeyName, ref sbSelect);
                GetInsertSQL(tableName, dictFields, primaryKeyName, compositeKeyName, ref sbInsert);
                GetUpdateSQL(tableName, dictFields, primaryKeyName, compositeKeyName, ref sbUpdate);

                // Rows are read as "<tag>v0|v1|...</r>". For example, "<r>7|Ann</r>" gives the
                // values "7" and "Ann".
                while ((pos = str.IndexOf('<', index)) != -1)
                {
                    // end is the position just past the opening tag's '>', where the values begin.
                    int end = str.IndexOf('>', pos + 1) + 1;
                    int startSub = str.IndexOf("</r>", pos);
                    // The next search starts after this row's "</r>", so rows are read strictly in
                    // order.
                    index = startSub + "</r>".Length;
                    string[] valueStrs = str.Substring(end, startSub - end).Split(new char[] { '|' });
                    // These replacements reverse the escaping of characters that would break the
                    // row format, for keys, inserts and updates alike. For example "a::;b" becomes "a|b".
                    for (int i = 0; i < valueStrs.Length; i++)
                    {
                        valueStrs[i] = valueStrs[i].Replace("::;", @"|").Replace("::amp;", @"&").Replace("::gt;", @">").Replace("::lt;", @"<");
                    }
                    var keyValue = "";
                    string[] keyValueComposite = new string[compositeKeyName.Length];
                    if (compositeKeyName.Length == 1)
                    {
                        // dictFields maps each column name to its index among the values. With
                        // fields ID→0 and NAME→1, key ID and row "7|Ann", keyValue is "7".
                        keyValue = valueStrs[dictFields.Where(x => x.Key == primaryKeyName).First().Value];
                    }
                    else
                    {
                        for (int i = 0; i < keyValueComposite.Length; i++)
                        {
                            keyValueComposite[i] = valueStrs[dictFields.Where(x => x.Key == compositeKeyName[i]).First().Value];
                        }
                    }
                    //判斷是不是存在某個主鍵的值，如果不存在 則分析為新增值
                    List<KeyValuePair<string, object>> updateParameters = new List<KeyValuePair<string, object>>();
                    int iCount = 0;
                    // keyValueComposite has one slot per key name, so this test picks the same
                    // branch as the one above.
                    if (keyValueComposite.Length == 1)
                    {
                        updateParameters.Add(new KeyValuePair<string, object>("@KEY_VAL", keyValue));
                    }
                    else
                    {
                        for (int i = 0; i < compositeKeyName.Length; i++)
                        {
                            updateParameters.Add(new KeyValuePair<string, object>(string.Format("@KEY_VAL_{0}", i), keyValueComposite[i]));
                        }
                    }
                    // A count of 0 means no local row has this key yet, so the row becomes an
                    // insert; any other count makes it an update.
                    iCount = taldaLor.SFA.Shared.Utility.ObjectConvert.ObjectToInt(SQLiteAdapter.Instance.ExecuteScalar(sbSelect.ToString(), updateParameters));
                    if (iCount == 0)
                    {
                        var insertParameters = new List<KeyValuePair<string, object>>();
                        for (int i = 0; i < valueStrs.Length; i++)
                        {
                            // Every value is bound by its position as @COL_i, to match the INSERT
                            // text, which lists fields in list order.
                            insertParameters.Add(new KeyValuePair<string, object>("@COL_" + i, valueStrs[i]));
                        }
                        var dse = new DownloadSyncDataExcuteEntity();
                        dse.SQLForExecute = sbInsert.ToString();
                        dse.SQLParameters = insertParameters;
                        retList.Add(dse);
                    }
                    // A row whose columns are all keys has nothing to update.
                    else if (!dictFields.All(x => compositeKeyName.Contains(x.Key)))
                    {
                        var updateList = new List<KeyValuePair<string, object>>();
                        //update的時候，得到所有需要排除的列的列值 如果是單key則排除一個列值，如果是多key則排除多個列值
                        var excludeList = new List<int>();
                        if (keyValueComposite.Length == 1)
                        {
                            excludeList.Add(dictFields.Where(x => x.Key == primaryKeyName).First().Value);
                        }
                        else
                        {
                            foreach (var tempKVP in dictFields.FindAll(x => compositeKeyName.Contains(x.Key)))
                            {
                                excludeList.Add(tempKVP.Value);
                            }
                        }
                        // With fields ID(0), NAME(1), QTY(2) and key ID, this binds @COL_1 and
                        // @COL_2.
                        for (int i = 0; i < valueStrs.Length; i++)
                        {
                            if (!excludeList.Contains(i))
                            {
                                updateList.Add(new KeyValuePair<string, object>("@COL_" + i, valueStrs[i]));
                            }
                        }
                        // Key values are bound under the same @KEY_VAL names that the WHERE clause
                        // of GetUpdateSQL uses.
                        if (keyValueComposite.Length == 1)
                        {
                            updateList.Add(new KeyValuePair<string, object>("@KEY_VAL", keyValue));
                        }
                        else
                        {
                            for (int i = 0; i < keyValueComposite.Length; i++)
                            {
                                updateList.Add(new KeyValuePair<string, object>("@KEY_VAL_" + i, keyValueComposite[i]));
                            }
                        }

                        var dse = new DownloadSyncDataExcuteEntity();
                        dse.SQLForExecute = sbUpdate.ToString();
                        dse.SQLParameters = updateList;
                        retList.Add(dse);
                    }
                }
                return retList;
        }
        /// <summary>
        /// 形成查詢語句
        /// </summary>
        /// <param name="tablename"></param>
        /// <param name="dictFields"></param>
        /// <param name="primaryKeyName"></param>
        /// <returns></returns>
        private void GetSelectSQL(string tableName, List<KeyValuePair<string, int>> dictFields, string primaryKeyName, string[] keys, ref StringBuilder sbSelect)
        {
            //--Select判斷
            primaryKeyName = GetPrimaryKey(tableName);
            // The key name is read again from ML_PDADOWNLOADLOGIC, replacing the value passed in.
            sbSelect.AppendFormat("SELECT COUNT(*) AS C FROM {0} WHERE ", tableName);
            if (keys.Length == 1)
            {
                sbSelect.AppendFormat(String.Format("{0} = @KEY_VAL", primaryKeyName));
            }
            else
            {
                for (int i = 0; i < keys.Length; i++)
                {
                    sbSelect.AppendFormat(" {0} = @KEY_VAL_{1} AND", keys[i], i);
                }
                // Drops the final "AND", giving for example "WHERE  A = @KEY_VAL_0 AND B =
                // @KEY_VAL_1 ".
                sbSelect.Remove(sbSelect.Length - 3, 3);
            }
        }

        /// <summary>
        /// 形成插入語句
        /// </summary>
        /// <param name="tablename"></param>
        /// <param name="dictFields"></param>
        /// <param name="primaryKeyName"></param>
        /// <returns></returns>
        private void GetInsertSQL(string tableName, List<KeyValuePair<string, int>> dictFields, string primaryKeyName, string[] keys, ref StringBuilder sbInsert)
        {
            //--Insert
            sbInsert.AppendFormat("INSERT INTO {0} (", tableName);
            //紀錄用的欄位
            foreach (var kvp in dictFields)
            {
                sbInsert.AppendFormat("{0},", kvp.Key);
            }
            // Removes the comma after the last column name; the same is done after the last
            // placeholder below.
            sbInsert.Remove(sbInsert.Length - 1, 1);
            sbInsert.Append(") VALUES (");
            for (int i = 0; i < dictFields.Count; i++)
            {
                // Placeholders follow list position, so fields ID and NAME give "INSERT INTO T
                // (ID,NAME) VALUES (@COL_0,@COL_1)". This lines up with TableAnalysis only when
                // each field's index equals its list position.
                sbInsert.AppendFormat("@COL_{0},", i);
            }
            sbInsert.Remove(sbInsert.Length - 1, 1);
            sbInsert.Append(")");
        }
        /// <summary>
        /// 形成更新語句
        /// </summary>
        /// <param name="tablename"></param>
        /// <param name="dictFields"></param>
        /// <param name="primaryKeyName"></param>
        /// <returns></returns>
        private void GetUpdateSQL(string tableName, List<KeyValuePair<string, int>> dictFields, string primaryKeyName, string[] keys, ref StringBuilder sbUpdate)
        {
            //--Update
            sbUpdate.AppendFormat("UPDATE {0} SET ", tableName);
            foreach (var kvp in dictFields)
            {
                // For a composite key, primaryKeyName is the comma list and matches no field, so
                // the key-list check below does the skipping.
                if (primaryKeyName != null && kvp.Key.Equals(primaryKeyName)) //如果遇到主鍵則跳過
                { continue; }
                //如果多個key裡面包含了這個列名則跳過
                if (keys != null && keys.Contains(kvp.Key))
                {
                    continue;
                }
                // The SET placeholder uses the field's value index, the same number TableAnalysis
                // binds to that value.
                sbUpdate.AppendFormat("{0}=@COL_{1},", kvp.Key, kvp.Value);
            }
            // If every field is a key, this removal eats into "SET " itself, and TableAnalysis
            // does not use the statement.
            sbUpdate.Remove(sbUpdate.Length - 1, 1);
            //--主鍵判斷
            if (keys.Length == 1)
            {
                // For a single key the clause is, for example, " WHERE ID = @KEY_VAL".
                sbUpdate.AppendFormat(" WHERE {0} = @KEY_VAL", primaryKeyName);
            }
            else
            {
                sbUpdate.Append(" WHERE ");
                for (int i = 0; i < keys.Length; i++)
                {
                    sbUpdate.AppendFormat(" {0} = @KEY_VAL_{1} AND", keys[i], i);
                }
                sbUpdate.Remove(sbUpdate.Length - 3, 3);
            }
        }

        /// <summary>
        /// 根據不同的列類型轉換相應的值
        /// </summary>
        /// <param name="queryParameter"></param>
        /// <param name="columnType"></param>
        public void SwitchQueryPara(ref string queryParameter, string columnType)
        {
            // The type is matched case-insensitively. For text, "abc" becomes "'abc'", while other
            // types, listed or not, leave the value unchanged.
            switch (columnType.ToLower())
            {
                case "text":
                    queryParameter = (String.Format("'{0}'", queryParameter));
                    break;
                case "real":
                case "integer":
                case "blob":
                    break;
            }
        }

        public string GetPrimaryKey(string tablename)
        {
            var parameters = new List<KeyValuePair<string, object>>();
            parameters.Add(new KeyValuePair<string, object>("@TABLENAME", tablename));
            // Returns the KEYS text for one table, the same comma-separated form the mapping
            // holds.
            return SQLiteAdapter.Instance.ExecuteScalar("SELECT KEYS FROM ML_PDADOWNLOADLOGIC WHERE TABLENAME = @TABLENAME", parameters).ToString();
        }

        public ObservableCollection<MLPDADOWNLOADLOGICVIEW> GetAllPrimaryKey()
        {
            try
            {
                ObservableCollection<MLPDADOWNLOADLOGICVIEW> ret = new ObservableCollection<MLPDADOWNLOADLOGICVIEW>();
                var sql = "SELECT KEYS,TABLENAME FROM ML_PDADOWNLOADLOGIC";
                var rows = SQLiteAdapter.Instance.Query(sql);
                if (rows.Count > 0)
                {
                    foreach (var item in rows)
                    {
                        // item[0] and item[1] follow the column order of the SELECT, KEYS first
                        // and then TABLENAME.
                        ret.Add(new MLPDADOWNLOADLOGICVIEW() { KEYS = Convert.ToString(item[0]), TABLENAME = Convert.ToString(item[1]) });
                    }
                }
                return ret;
            }
            catch (Exception) { throw; }
        }



    }
}
