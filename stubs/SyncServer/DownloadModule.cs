// Stand-in for the sync server: download.aspx, the table list and each listed table's rows from the path's data set.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
using Microsoft.Data.Sqlite;

namespace SyncServer
{
    public class DownloadModule : ServerModule
    {
        public const string TableList = "ML_PDADOWNLOADLOGIC";

        public override void Map(IEndpointRouteBuilder routes, ServerContext ctx)
        {
            routes.MapPost("/{path}/download.aspx", async http =>
            {
                string path = (string)http.Request.RouteValues["path"];
                var form = await http.Request.ReadFormAsync();
                if (!ctx.CheckUser(path, form["user"], form["password"]))
                {
                    http.Response.StatusCode = 401;
                    await ServerContext.WriteText(http, "INVALID USER", false);
                    return;
                }
                long timestamp;
                long.TryParse(form["timestamp"], out timestamp);
                var db = ctx.Data(path);
                string reply;
                lock (db) reply = Reply(db, form["table"], timestamp);
                if (reply == null)
                {
                    http.Response.StatusCode = 404;
                    await ServerContext.WriteText(http, "UNKNOWN TABLE", false);
                    return;
                }
                await ServerContext.WriteText(http, reply, form["gzip"] == "1");
            });
        }

        /// <summary>Null when the table is not in the server's table list.</summary>
        public static string Reply(SqliteConnection db, string table, long timestamp)
        {
            if (string.Equals(table, TableList, StringComparison.OrdinalIgnoreCase))
                return Rows(db, TableList, 0, "SELECT TABLENAME, TABLE_ORDER, KEYS FROM ML_PDADOWNLOADLOGIC ORDER BY TABLE_ORDER", true);

            string name = null;
            long serverStamp = 0;
            using (var cmd = db.CreateCommand())
            {
                cmd.CommandText = "SELECT TABLENAME, TIMESTAMP FROM ML_PDADOWNLOADLOGIC WHERE TABLENAME = $table COLLATE NOCASE";
                cmd.Parameters.AddWithValue("$table", table ?? "");
                using (var reader = cmd.ExecuteReader())
                {
                    if (!reader.Read()) return null;
                    name = reader.GetString(0);
                    serverStamp = reader.IsDBNull(1) ? 0 : reader.GetInt64(1);
                }
            }
            // unchanged since the client's last sync: header only
            bool withRows = timestamp == 0 || timestamp < serverStamp;
            return Rows(db, name, serverStamp, "SELECT * FROM \"" + name.Replace("\"", "\"\"") + "\"", withRows);
        }

        private static string Rows(SqliteConnection db, string name, long stamp, string sql, bool withRows)
        {
            var sb = new StringBuilder();
            using (var cmd = db.CreateCommand())
            {
                cmd.CommandText = sql;
                using (var reader = cmd.ExecuteReader())
                {
                    var columns = Enumerable.Range(0, reader.FieldCount).Select(reader.GetName);
                    sb.Append("<t>").Append(name).Append('|').Append(stamp).Append('|').Append(string.Join(",", columns)).Append("</t>");
                    while (withRows && reader.Read())
                    {
                        var values = new List<string>();
                        for (int i = 0; i < reader.FieldCount; i++) values.Add(ServerContext.Value(reader.GetValue(i)));
                        sb.Append(ServerContext.Row(values));
                    }
                }
            }
            return sb.ToString();
        }
    }
}
