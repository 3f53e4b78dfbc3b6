// Stand-in for SQLitePCL (portable): a connection to a SQLite file, through SQLitePCLRaw (e_sqlite3).
using System;
using System.IO;

namespace SQLitePCL
{
    public class SQLiteConnection : IDisposable
    {
        private readonly sqlite3 db;

        static SQLiteConnection()
        {
            Batteries_V2.Init();
        }

        /// <summary>A relative name lives in the app's local folder (the user's personal folder), as on the device.</summary>
        public SQLiteConnection(string fileName)
        {
            if (!Path.IsPathRooted(fileName))
                fileName = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), fileName);
            int rc = raw.sqlite3_open_v2(fileName, out db, raw.SQLITE_OPEN_READWRITE | raw.SQLITE_OPEN_CREATE, null);
            if (rc != raw.SQLITE_OK)
                throw new SQLiteException("Unable to open database " + fileName + ": " + raw.sqlite3_errstr(rc).utf8_to_string());
        }

        public ISQLiteStatement Prepare(string sql)
        {
            sqlite3_stmt stmt;
            if (raw.sqlite3_prepare_v2(db, sql, out stmt) != raw.SQLITE_OK)
                throw new SQLiteException(raw.sqlite3_errmsg(db).utf8_to_string());
            return new SQLiteStatement(db, stmt);
        }

        public void Dispose()
        {
            db.Dispose();
        }
    }
}
