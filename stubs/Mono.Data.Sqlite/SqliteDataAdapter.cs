// Stand-in for Mono.Data.Sqlite.SqliteDataAdapter: fills DataSets through the ADO.NET DbDataAdapter over Microsoft.Data.Sqlite commands.
using System.Data.Common;

namespace Mono.Data.Sqlite
{
    public class SqliteDataAdapter : DbDataAdapter
    {
    }
}
