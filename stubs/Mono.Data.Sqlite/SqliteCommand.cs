// Stand-in for Mono.Data.Sqlite.SqliteCommand: a Microsoft.Data.Sqlite command.
namespace Mono.Data.Sqlite
{
    public class SqliteCommand : Microsoft.Data.Sqlite.SqliteCommand
    {
    }
}
