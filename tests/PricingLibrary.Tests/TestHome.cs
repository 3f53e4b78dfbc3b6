using System;
using System.IO;
using System.Runtime.CompilerServices;
using SyncServer;
using taldaLor.Pricing.DataSync.SQLite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PricingLibrary.Tests
{
    /// <summary>
    /// The app's local folder is the personal folder (on Linux $XDG_DOCUMENTS_DIR, else ~/Documents):
    /// each test gets a fresh one, so Pricing.db, Log.txt and the PriceModel path are its own.
    /// </summary>
    public static class TestHome
    {
        [ModuleInitializer]
        internal static void Init()
        {
            New();
        }

        public static string New()
        {
            string home = Path.Combine(Path.GetTempPath(), "PricingLibrary.Tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(home);
            Environment.SetEnvironmentVariable("XDG_DOCUMENTS_DIR", home);
            return home;
        }

        /// <summary>A fresh home with an empty Pricing.db made from the shipped scripts.</summary>
        public static string NewDb()
        {
            string home = New();
            SQLiteHelper.Instance.CheckDb();
            return Path.Combine(home, SQLiteHelper.DbName);
        }

        public static long Count(string table)
        {
            return Convert.ToInt64(SQLiteAdapter.Instance.ExecuteScalar("SELECT COUNT(*) FROM " + table));
        }
    }

    /// <summary>The sync server replacement, in-process on a free port, serving Data/pricing.sql.</summary>
    public sealed class ServerFixture : IDisposable
    {
        public readonly SyncServerHost Host = new SyncServerHost();
        public readonly int Port = SyncServerHost.FreePort();
        public readonly string Uploads = Path.Combine(Path.GetTempPath(), "PricingLibrary.Tests-uploads-" + Guid.NewGuid().ToString("N"));

        public ServerFixture()
        {
            string data = Path.Combine(AppContext.BaseDirectory, "Data");
            Host.Start(Port, new[] { Path.Combine(data, "create.sql"), Path.Combine(data, "pricing.sql") }, Uploads);
        }

        public void Dispose()
        {
            Host.Stop();
            Directory.Delete(Uploads, true);
        }
    }
}
