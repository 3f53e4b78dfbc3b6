// Stand-in for the sync server: the data sets (in-memory SQLite loaded from the --data files), users, uploads, row format.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Microsoft.Data.Sqlite;

namespace SyncServer
{
    public class ServerContext : IDisposable
    {
        private readonly Dictionary<string, SqliteConnection> dataSets = new Dictionary<string, SqliteConnection>(StringComparer.OrdinalIgnoreCase);

        public int Port { get; private set; }
        public string[] Args { get; private set; }
        public string UploadDir { get; private set; }

        public ServerContext(int port, IEnumerable<string> data, string uploadDir, string[] args)
        {
            Port = port;
            Args = args;
            UploadDir = uploadDir ?? Path.Combine(Path.GetTempPath(), "SyncServer-uploads-" + port);
            Directory.CreateDirectory(UploadDir);
            foreach (var item in data)
            {
                // "PricingSync=file.sql" loads into the data set of that sync path, "file.sql" into the default one
                int eq = item.IndexOf('=');
                string name = eq > 0 ? item.Substring(0, eq) : "";
                string file = eq > 0 ? item.Substring(eq + 1) : item;
                SqliteConnection db;
                if (!dataSets.TryGetValue(name, out db))
                {
                    db = new SqliteConnection("Data Source=:memory:");
                    db.Open();
                    dataSets.Add(name, db);
                }
                if (file.EndsWith(".sql", StringComparison.OrdinalIgnoreCase))
                {
                    using (var cmd = db.CreateCommand())
                    {
                        cmd.CommandText = File.ReadAllText(file);
                        cmd.ExecuteNonQuery();
                    }
                }
                else
                {
                    if (!File.Exists(file)) throw new FileNotFoundException(file);
                    using (var source = new SqliteConnection("Data Source=" + file + ";Mode=ReadOnly"))
                    {
                        source.Open();
                        source.BackupDatabase(db);
                    }
                }
            }
        }

        /// <summary>The data set serving a sync path (its own, else the default); lock on it while using it.</summary>
        public SqliteConnection Data(string syncPath)
        {
            SqliteConnection db;
            if (syncPath != null && dataSets.TryGetValue(syncPath, out db)) return db;
            return dataSets.TryGetValue("", out db) ? db : null;
        }

        public IEnumerable<SqliteConnection> DataSets { get { return dataSets.Values; } }

        public bool CheckUser(string syncPath, string user, string password)
        {
            var db = Data(syncPath);
            if (db == null || string.IsNullOrEmpty(user)) return false;
            lock (db)
            {
                using (var cmd = db.CreateCommand())
                {
                    cmd.CommandText = "SELECT COUNT(*) FROM SYNC_USERS WHERE USER_CODE = $user AND PASSWORD = $password";
                    cmd.Parameters.AddWithValue("$user", user);
                    cmd.Parameters.AddWithValue("$password", password ?? "");
                    try { return Convert.ToInt64(cmd.ExecuteScalar()) > 0; }
                    catch (SqliteException) { return false; }
                }
            }
        }

        /// <summary>Escapes what would break the row format; DownloadAnalysis undoes these.</summary>
        public static string Escape(string value)
        {
            return (value ?? "").Replace("|", "::;").Replace("&", "::amp;").Replace(">", "::gt;").Replace("<", "::lt;");
        }

        public static string Row(IEnumerable<string> values)
        {
            return "<r>" + string.Join("|", values.Select(Escape)) + "</r>";
        }

        public static string Value(object value)
        {
            return value == null || value is DBNull ? "" : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        public static async Task WriteText(HttpContext http, string text, bool gzip)
        {
            var bytes = Encoding.UTF8.GetBytes(text);
            if (gzip)
            {
                using (var ms = new MemoryStream())
                {
                    using (var zip = new GZipStream(ms, CompressionLevel.Fastest, true)) zip.Write(bytes, 0, bytes.Length);
                    bytes = ms.ToArray();
                }
                http.Response.ContentType = "application/x-gzip";
            }
            else
            {
                http.Response.ContentType = "text/plain; charset=utf-8";
            }
            http.Response.ContentLength = bytes.Length;
            await http.Response.Body.WriteAsync(bytes, 0, bytes.Length);
        }

        public void Dispose()
        {
            foreach (var db in dataSets.Values) db.Dispose();
            dataSets.Clear();
        }
    }
}
