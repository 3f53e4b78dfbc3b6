using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using Android.OS;
using SyncServer;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PricingService.Tests
{
    /// <summary>
    /// The sync server replacement on a free port of 127.0.0.1 serving the pricing library's test data, and the pricing
    /// service bound once through the stand-in and synced from it (job 1002), as the SFA app does at login.
    /// The server's demo_user takes MainActivity's password, and its test data adds MainActivity's customer and product.
    /// MainActivity's fixed server name reaches the replacement through the standard proxy setting (http_proxy).
    /// The app's local folder (Pricing.db, Log.txt, and sdcard/, the external storage) is a fresh temp folder.
    /// </summary>
    public sealed class ServiceFixture : IDisposable
    {
        public static string Home;
        public readonly SyncServerHost Server = new SyncServerHost();
        public readonly int Port = SyncServerHost.FreePort();
        public readonly string Uploads = Path.Combine(Path.GetTempPath(), "PricingService.Tests-uploads-" + Guid.NewGuid().ToString("N"));
        public readonly ServiceClient Client;
        public readonly List<Bundle> FirstSync;

        [ModuleInitializer]
        internal static void Init()
        {
            Home = Path.Combine(Path.GetTempPath(), "PricingService.Tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Home);
            System.Environment.SetEnvironmentVariable("XDG_DOCUMENTS_DIR", Home);
            // The stand-in binds the services of loaded apps: this installs the pricing service app.
            System.Reflection.Assembly.Load("taldaLor.Pricing.Service");
        }

        public ServiceFixture()
        {
            string data = Path.Combine(AppContext.BaseDirectory, "Data");
            Server.Start(Port, new[] { Path.Combine(data, "create.sql"), Path.Combine(data, "pricing.sql"), Path.Combine(data, "main-activity.sql"), Path.Combine(data, "free-goods.sql") }, Uploads);
            System.Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + Port);
            System.Environment.SetEnvironmentVariable("no_proxy", "127.0.0.1");
            Client = new ServiceClient();
            FirstSync = Sync();
        }

        public string Db { get { return Path.Combine(Home, "Pricing.db"); } }

        /// <summary>Sends 1002 (SyncMode 1: online, saves the settings and syncs; with reset, after emptying the data) and returns the replies up to the final 1002.</summary>
        public List<Bundle> Sync(string password = "PASSWORD_PLACEHOLDER", bool reset = false)
        {
            Bundle request = ServiceClient.Request(1002);
            request.PutInt("SyncMode", 1);
            request.PutBoolean("Reset", reset);
            request.PutString("Host", "127.0.0.1");
            request.PutString("Port", Port.ToString());
            request.PutString("User", "demo_user");
            request.PutString("Password", password);
            Client.Send(request);
            return Until(1002);
        }

        public List<Bundle> Until(int code)
        {
            var replies = new List<Bundle>();
            while (true)
            {
                Bundle reply = Client.Next();
                Assert.NotNull(reply);
                replies.Add(reply);
                if (reply.GetInt("Code") == code)
                    return replies;
            }
        }

        public void Dispose()
        {
            Server.Stop();
            Directory.Delete(Uploads, true);
            Directory.Delete(Home, true);
        }
    }

    [CollectionDefinition("service")]
    public class ServiceCollection : ICollectionFixture<ServiceFixture> { }
}
