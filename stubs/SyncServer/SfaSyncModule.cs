// Stand-in for the sync server: upload.aspx of the SFA sync, storing each uploaded row in SYNC_UPLOADS of the path's data set.
using System;
using System.Collections.Generic;
using System.Text.Json;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;

namespace SyncServer
{
    public class SfaSyncModule : ServerModule
    {
        /// <summary>
        /// Form: user, password, version, cv, type (SyncDataTypeEnum), key, data = JSON {upload name: [[v0, v1, ...], ...]}.
        /// Reply "UPLOAD SUCCESS" once every row is stored.
        /// </summary>
        public override void Map(IEndpointRouteBuilder routes, ServerContext ctx)
        {
            routes.MapPost("/{path}/upload.aspx", async http =>
            {
                string path = (string)http.Request.RouteValues["path"];
                var form = await http.Request.ReadFormAsync();
                if (!ctx.CheckUser(path, form["user"], form["password"]))
                {
                    http.Response.StatusCode = 401;
                    await ServerContext.WriteText(http, "INVALID USER", false);
                    return;
                }
                Dictionary<string, List<List<string>>> tables;
                try
                {
                    tables = JsonSerializer.Deserialize<Dictionary<string, List<List<string>>>>((string)form["data"] ?? "");
                }
                catch (JsonException)
                {
                    tables = null;
                }
                if (tables == null)
                {
                    http.Response.StatusCode = 400;
                    await ServerContext.WriteText(http, "BAD DATA", false);
                    return;
                }
                var db = ctx.Data(path);
                lock (db)
                {
                    using (var tx = db.BeginTransaction())
                    {
                        using (var create = db.CreateCommand())
                        {
                            create.CommandText = "CREATE TABLE IF NOT EXISTS SYNC_UPLOADS (TYPE TEXT, KEY_VALUE TEXT, NAME TEXT, ROW_DATA TEXT, REC_TIME TEXT)";
                            create.ExecuteNonQuery();
                        }
                        foreach (var table in tables)
                        {
                            foreach (var row in table.Value)
                            {
                                using (var insert = db.CreateCommand())
                                {
                                    insert.CommandText = "INSERT INTO SYNC_UPLOADS (TYPE, KEY_VALUE, NAME, ROW_DATA, REC_TIME) VALUES ($type, $key, $name, $row, $time)";
                                    insert.Parameters.AddWithValue("$type", (string)form["type"] ?? "");
                                    insert.Parameters.AddWithValue("$key", (string)form["key"] ?? "");
                                    insert.Parameters.AddWithValue("$name", table.Key);
                                    insert.Parameters.AddWithValue("$row", JsonSerializer.Serialize(row));
                                    insert.Parameters.AddWithValue("$time", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                                    insert.ExecuteNonQuery();
                                }
                            }
                        }
                        tx.Commit();
                    }
                }
                await ServerContext.WriteText(http, "UPLOAD SUCCESS", false);
            });
        }
    }
}
