// Stand-in for SQLitePCL (portable): a prepared statement.
using System;

namespace SQLitePCL
{
    /// <summary>
    /// Index-based only: SQLitePCL's ISQLiteStatement can also bind parameters by name.
    /// </summary>
    public interface ISQLiteStatement : IDisposable
    {
        int DataCount { get; }
        object this[int index] { get; }
        string ColumnName(int index);
        void Bind(int index, object value);
        SQLiteResult Step();
        void Reset();
        void ClearBindings();
    }
}
