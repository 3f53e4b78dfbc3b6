/*
 * Holds one SQL statement and its values: each Bind call adds a value and rewrites a named
 * placeholder to the numbered marker of that value, and ExecuteNonQuery hands the text and values
 * to the adapter given at construction.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

using SQLitePCL;

using taldaLor.SFA.Shared.Sync;

namespace taldaLor.SFA.Shared.SQLite
{
    public class SQLiteCommand
    {
        private SQLiteAdapter adapter;

        public string CommandText { get; set; }

        /// <summary>
        /// The value at position n-1 belongs to marker ?n, because Bind numbers markers by the list
        /// count right after adding.
        /// </summary>
        public List<object> Params = new List<object>();

        public SQLiteCommand(SQLiteAdapter s)
        {
            adapter = s;
        }

        public void Bind(string arg, object param)
        {
            // With no CommandText set, the value is not added either, so CommandText must be set
            // before any Bind.
            if (!string.IsNullOrEmpty(CommandText))
            {
                Params.Add(param);
                var marker = "?" + Params.Count;
                // The trailing word boundary keeps "@id" from matching inside "@idx". For example,
                // the first Bind("@id", 5) turns "WHERE ID = @id" into "WHERE ID = ?1".
                CommandText = Regex.Replace(CommandText, arg + @"\b", marker);
                // A quoted placeholder such as '@id' becomes a bare ?1, so it binds as a parameter
                // rather than staying a string literal.
                CommandText = CommandText.Replace("'" + marker + "'", marker);
                CommandText = CommandText.Replace("\"" + marker + "\"", marker);
            }
        }

        public bool ExecuteNonQuery()
        {
            var result = adapter.Execute(CommandText, Params.ToArray());
            return result == SQLiteAdapter.Result.Ok;
        }
    }
}
