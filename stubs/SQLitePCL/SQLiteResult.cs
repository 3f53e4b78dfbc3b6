// Stand-in for SQLitePCL (portable): the result codes of sqlite3_step that callers compare.
namespace SQLitePCL
{
    public enum SQLiteResult
    {
        ROW = 100,
        DONE = 101
    }
}
