// Stand-in for SQLitePCL (portable): ISQLiteStatement over a sqlite3_stmt.
using System;

namespace SQLitePCL
{
    internal class SQLiteStatement : ISQLiteStatement
    {
        private readonly sqlite3 db;
        private readonly sqlite3_stmt stmt;

        internal SQLiteStatement(sqlite3 db, sqlite3_stmt stmt)
        {
            this.db = db;
            this.stmt = stmt;
        }

        public int DataCount
        {
            get { return raw.sqlite3_data_count(stmt); }
        }

        public object this[int index]
        {
            get
            {
                switch (raw.sqlite3_column_type(stmt, index))
                {
                    case raw.SQLITE_INTEGER: return raw.sqlite3_column_int64(stmt, index);
                    case raw.SQLITE_FLOAT: return raw.sqlite3_column_double(stmt, index);
                    case raw.SQLITE_TEXT: return raw.sqlite3_column_text(stmt, index).utf8_to_string();
                    case raw.SQLITE_BLOB: return raw.sqlite3_column_blob(stmt, index).ToArray();
                    default: return null;
                }
            }
        }

        public string ColumnName(int index)
        {
            return raw.sqlite3_column_name(stmt, index).utf8_to_string();
        }

        /// <summary>index is 1-based, as in SQLite.</summary>
        public void Bind(int index, object value)
        {
            int rc;
            if (value == null) rc = raw.sqlite3_bind_null(stmt, index);
            else if (value is string) rc = raw.sqlite3_bind_text(stmt, index, (string)value);
            else if (value is byte[]) rc = raw.sqlite3_bind_blob(stmt, index, (byte[])value);
            else if (value is double || value is float || value is decimal) rc = raw.sqlite3_bind_double(stmt, index, Convert.ToDouble(value));
            else if (value is bool || value is Enum || value is IConvertible && !(value is DateTime) && !(value is char))
                rc = raw.sqlite3_bind_int64(stmt, index, Convert.ToInt64(value));
            else rc = raw.sqlite3_bind_text(stmt, index, value.ToString());
            if (rc != raw.SQLITE_OK)
                throw new SQLiteException(raw.sqlite3_errmsg(db).utf8_to_string());
        }

        public SQLiteResult Step()
        {
            return (SQLiteResult)raw.sqlite3_step(stmt);
        }

        public void Reset()
        {
            raw.sqlite3_reset(stmt);
        }

        public void ClearBindings()
        {
            raw.sqlite3_clear_bindings(stmt);
        }

        public void Dispose()
        {
            stmt.Dispose();
        }
    }
}
