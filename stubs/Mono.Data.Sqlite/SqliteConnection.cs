// Stand-in for Mono.Data.Sqlite.SqliteConnection: a Microsoft.Data.Sqlite connection.
namespace Mono.Data.Sqlite
{
    public class SqliteConnection : Microsoft.Data.Sqlite.SqliteConnection
    {
        public SqliteConnection(string connectionString) : base(connectionString) { }
    }
}
