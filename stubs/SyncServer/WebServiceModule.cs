// Stand-in for the SFA web service (SERVICE_PATH, e.g. /sfaservice/): Login, ChangePassword and TestService against the
// users of the path's data set, table SYNC_USERS (the same users the sync path checks).
using System;
using System.Globalization;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
using Microsoft.Data.Sqlite;

namespace SyncServer
{
    public class WebServiceModule : ServerModule
    {
        // LoginResponseStatus of the app: Ok = 1, ErrorUserMsg = 3 (unknown user or wrong password)
        public const int StatusOk = 1;
        public const int StatusErrorUserMsg = 3;

        /// <summary>The login reply; each property is filled from the SYNC_USERS column of the same name, underscores aside
        /// (USER_ID, IS_LOCK, EXPIRES, VERSION, ROLE, CHAIN_CODE ...).</summary>
        public class LoginReply
        {
            public int Status { get; set; }
            public decimal UserID { get; set; }
            public string UserCode { get; set; }
            public int Organization { get; set; }
            public int DomainID { get; set; }
            public int PersonID { get; set; }
            public int GroupID { get; set; }
            public int CountryID { get; set; }
            public string CountryCode { get; set; }
            public int SalesOrgID { get; set; }
            public string SalesOfficeCode { get; set; }
            public int ChainID { get; set; }
            public string ChainName { get; set; }
            public string ChainCode { get; set; }
            public string Role { get; set; }
            public string ServerTime { get; set; }
            public string Version { get; set; }
            public string CabFile { get; set; }
            public string Expires { get; set; }
            public bool IsLock { get; set; }
        }

        private static readonly JsonSerializerOptions Json = new JsonSerializerOptions { DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull };

        public override void Map(IEndpointRouteBuilder routes, ServerContext ctx)
        {
            // --clock-offset-minutes N: the server's clock runs N minutes off this machine's (ServerTime of the login reply)
            int i = Array.IndexOf(ctx.Args, "--clock-offset-minutes");
            double offset = i >= 0 && i + 1 < ctx.Args.Length ? double.Parse(ctx.Args[i + 1], CultureInfo.InvariantCulture) : 0;

            routes.MapPost("/{path}/Login", async http =>
            {
                var request = await ReadJson(http);
                var db = ctx.Data((string)http.Request.RouteValues["path"]);
                LoginReply reply;
                lock (db) reply = Login(db, Text(request, "UserCode"), Text(request, "UserPwd"));
                if (reply.Status == StatusOk)
                    reply.ServerTime = DateTime.Now.AddMinutes(offset).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                await ServerContext.WriteText(http, JsonSerializer.Serialize(reply, Json), false);
            });
            routes.MapPost("/{path}/ChangePassword", async http =>
            {
                var request = await ReadJson(http);
                var db = ctx.Data((string)http.Request.RouteValues["path"]);
                string result;
                lock (db) result = ChangePassword(db, Text(request, "UserCode"), Text(request, "OldPwd"), Text(request, "NewPwd"));
                // the other sync paths' data sets (the pricing sync's) that hold the user take the new password too
                if (result == "1")
                    foreach (var other in ctx.DataSets.Where(d => d != db))
                        lock (other)
                            try { SetPassword(other, Text(request, "UserCode"), Text(request, "NewPwd")); }
                            catch (SqliteException) { }   // a data set without users
                await ServerContext.WriteText(http, JsonSerializer.Serialize(new { ChangePasswordResult = result }), false);
            });
            routes.MapGet("/{path}/TestService", http => ServerContext.WriteText(http, "OK", false));
        }

        public static LoginReply Login(SqliteConnection db, string user, string password)
        {
            var reply = new LoginReply { Status = StatusErrorUserMsg };
            using (var cmd = db.CreateCommand())
            {
                cmd.CommandText = "SELECT * FROM SYNC_USERS WHERE USER_CODE = $user";
                cmd.Parameters.AddWithValue("$user", user ?? "");
                using (var reader = cmd.ExecuteReader())
                {
                    if (!reader.Read() || ServerContext.Value(reader["PASSWORD"]) != (password ?? "")) return reply;
                    var properties = typeof(LoginReply).GetProperties();
                    for (int c = 0; c < reader.FieldCount; c++)
                    {
                        var property = properties.FirstOrDefault(p => p.Name.Equals(reader.GetName(c).Replace("_", ""), StringComparison.OrdinalIgnoreCase));
                        if (property == null || property.Name == "Status" || reader.IsDBNull(c)) continue;
                        object value = reader.GetValue(c);
                        property.SetValue(reply, property.PropertyType == typeof(bool)
                            ? Convert.ToInt64(value) != 0
                            : Convert.ChangeType(value, property.PropertyType, CultureInfo.InvariantCulture));
                    }
                }
            }
            reply.Status = StatusOk;
            return reply;
        }

        /// <summary>"1" changed, "-1" no such user, "-2" old password does not match, "-3" server error.</summary>
        public static string ChangePassword(SqliteConnection db, string user, string oldPassword, string newPassword)
        {
            try
            {
                using (var cmd = db.CreateCommand())
                {
                    cmd.CommandText = "SELECT PASSWORD FROM SYNC_USERS WHERE USER_CODE = $user";
                    cmd.Parameters.AddWithValue("$user", user ?? "");
                    object stored = cmd.ExecuteScalar();
                    if (stored == null) return "-1";
                    if (ServerContext.Value(stored) != (oldPassword ?? "")) return "-2";
                }
                SetPassword(db, user, newPassword);
                return "1";
            }
            catch (SqliteException)
            {
                return "-3";
            }
        }

        private static void SetPassword(SqliteConnection db, string user, string password)
        {
            using (var cmd = db.CreateCommand())
            {
                cmd.CommandText = "UPDATE SYNC_USERS SET PASSWORD = $password WHERE USER_CODE = $user";
                cmd.Parameters.AddWithValue("$user", user ?? "");
                cmd.Parameters.AddWithValue("$password", password ?? "");
                cmd.ExecuteNonQuery();
            }
        }

        private static async Task<JsonElement> ReadJson(HttpContext http)
        {
            using (var doc = await JsonDocument.ParseAsync(http.Request.Body))
                return doc.RootElement.Clone();
        }

        private static string Text(JsonElement json, string name)
        {
            JsonElement value;
            return json.ValueKind == JsonValueKind.Object && json.TryGetProperty(name, out value) && value.ValueKind == JsonValueKind.String ? value.GetString() : null;
        }
    }
}
