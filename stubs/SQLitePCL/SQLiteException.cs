// Stand-in for SQLitePCL (portable): raised when SQLite refuses to open, prepare or bind.
using System;

namespace SQLitePCL
{
    public class SQLiteException : Exception
    {
        public SQLiteException(string message) : base(message) { }
    }
}
