// Stand-in for Mono.Data.Sqlite.SqliteConnection: a Microsoft.Data.Sqlite connection.
namespace Mono.Data.Sqlite
{
    public class SqliteConnection : Microsoft.Data.Sqlite.SqliteConnection
    {
        // As Mono.Data.Sqlite, no pooling: each Open opens the file named now (Pricing.db is deleted and rebuilt by a sync).
        public SqliteConnection(string connectionString) : base(new Microsoft.Data.Sqlite.SqliteConnectionStringBuilder(connectionString) { Pooling = false }.ToString()) { }
    }
}
