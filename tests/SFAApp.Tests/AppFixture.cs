using System;
using System.IO;
using AndroidHost;
using SyncServer;
using taldaLor.SFA.Shared.BLL;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.Utility;
using Xunit;

// The app keeps its state per process (SFA.db, Pricing.db, App.User, the activity stack): its tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SFAApp.Tests
{
    /// <summary>
    /// The device with the SFA app (007) and the pricing service (006) installed, its data folder a temp dir, the app's
    /// own settings pointing at the server replacement started in-process over HTTPS on 127.0.0.1 (certificate from
    /// stubs/SyncServer/trust-cert.sh); the pricing sync path serves the pricing data with the same users.
    /// </summary>
    public class AppFixture : IDisposable
    {
        public Device Device { get; private set; }
        public string Home { get; private set; }
        public string Uploads { get; private set; }
        public int HttpsPort { get; private set; }
        public SyncServerHost Server { get; private set; }

        private readonly string folder;

        public AppFixture()
        {
            string root = AppContext.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "taldaLor.sln"))) root = Path.GetDirectoryName(root);
            string cert = Path.Combine(root, "stubs", "SyncServer", "cert");
            if (!File.Exists(Path.Combine(cert, "server.key")))
                throw new InvalidOperationException("run stubs/SyncServer/trust-cert.sh first (as root)");

            folder = Path.Combine(Path.GetTempPath(), "sfa-app-tests-" + Guid.NewGuid().ToString("N"));
            Home = Path.Combine(folder, "home");
            Uploads = Path.Combine(folder, "uploads");
            Directory.CreateDirectory(Home);
            Environment.SetEnvironmentVariable("HOME", Home);
            Environment.SetEnvironmentVariable("XDG_DOCUMENTS_DIR", Home);

            string sfa = Path.Combine(root, "tests", "SFAShared.Tests", "Data");
            string data = Path.Combine(root, "tests", "SFAApp.Tests", "Data");
            string pricing = "PricingSync=";
            HttpsPort = SyncServerHost.FreePort();
            Server = new SyncServerHost();
            Server.Start(SyncServerHost.FreePort(), new[]
            {
                Path.Combine(sfa, "sfa-server.sql"), Path.Combine(sfa, "users.sql"), Path.Combine(data, "sfa-users.sql"), Path.Combine(data, "sfa-modules.sql"), Path.Combine(data, "sfa-orders.sql"),
                Path.Combine(data, "sfa-home-screens.sql"),
                Path.Combine(data, "sfa-visit.sql"), Path.Combine(data, "sfa-visit2.sql"), Path.Combine(data, "sfa-visit-tasks.sql"),
                pricing + Path.Combine(root, "003_taldaLorPricingDataSync", "Resource", "Script", "create.sql"),
                pricing + Path.Combine(root, "tests", "PricingLibrary.Tests", "Data", "pricing.sql"),
                pricing + Path.Combine(data, "pricing-users.sql"), pricing + Path.Combine(data, "pricing-visit.sql"),
                Path.Combine(data, "sfa-gps-documents.sql"), Path.Combine(data, "weather.sql"),
            }, Uploads, new[] { "--https-port", HttpsPort.ToString(), "--cert", cert });

            // The device as set up for this server (the settings screen cannot change the port).
            AppLaunch.Run();
            new SettingsBLL().SaveSettings(new SettngsRequestInfo { IPAddress = "127.0.0.1", Port = HttpsPort.ToString() });

            // The app first, then the pricing service installed beside it (its service answers the app's BindService).
            Device = new Device(typeof(taldaLor.SFA.Android.Src.Common.LoginActivity).Assembly);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(taldaLor.Pricing.Service.PriceService).TypeHandle);
        }

        /// <summary>A value from the server's SFA data.</summary>
        public string ServerScalar(string sql)
        {
            var db = Server.Context.Data("sfasync");
            lock (db)
            {
                using (var cmd = db.CreateCommand())
                {
                    cmd.CommandText = sql;
                    return Convert.ToString(cmd.ExecuteScalar());
                }
            }
        }

        /// <summary>How many rows of this upload the server holds whose data names the key (a visit, an order ...).</summary>
        public string Uploaded(string name, string key)
        {
            return ServerScalar("SELECT COUNT(*) FROM SYNC_UPLOADS WHERE NAME = '" + name + "' AND ROW_DATA LIKE '%" + key + "%'");
        }

        /// <summary>The text of a string resource of the app.</summary>
        public string Text(int id) { return Android.App.Application.Context.GetString(id); }

        public void Dispose()
        {
            Device.Stop();
            Server.Stop();
            try { Directory.Delete(folder, true); } catch (IOException) { }
        }
    }

    [CollectionDefinition("app")]
    public class AppCollection : ICollectionFixture<AppFixture>
    {
    }
}
