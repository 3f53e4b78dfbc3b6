using System;
using System.IO;
using System.Threading.Tasks;
using SyncServer;
using taldaLor.SFA.Shared.BLL;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.Utility;
using Xunit;

// The SFA layer keeps its state in one place per process ($HOME/SFA.db, App.User, SFASync): its tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SFAShared.Tests
{
    /// <summary>
    /// The app as it starts (AppLaunch.Run on SFA.db under a temp $HOME), pointed by its own settings at the server
    /// replacement started in-process over HTTPS on 127.0.0.1 (certificate from stubs/SyncServer/trust-cert.sh).
    /// </summary>
    public class SfaFixture : IDisposable
    {
        public const string UserCode = "SR001";
        public const string Password = "Pass#word1";

        public string Home { get; private set; }
        public string Uploads { get; private set; }
        public int HttpsPort { get; private set; }
        public string Cert { get; private set; }
        public string[] DataFiles { get; private set; }
        public SyncServerHost Server { get; private set; }

        private readonly string folder;

        public SfaFixture()
        {
            string root = AppContext.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "taldaLor.sln"))) root = Path.GetDirectoryName(root);
            Cert = Path.Combine(root, "stubs", "SyncServer", "cert");
            if (!File.Exists(Path.Combine(Cert, "server.key")))
                throw new InvalidOperationException("run stubs/SyncServer/trust-cert.sh first (as root)");

            folder = Path.Combine(Path.GetTempPath(), "sfa-tests-" + Guid.NewGuid().ToString("N"));
            Home = Path.Combine(folder, "home");
            Uploads = Path.Combine(folder, "uploads");
            Directory.CreateDirectory(Home);
            // the app's folder (SpecialFolder.Personal) is $XDG_DOCUMENTS_DIR here
            Environment.SetEnvironmentVariable("HOME", Home);
            Environment.SetEnvironmentVariable("XDG_DOCUMENTS_DIR", Home);
            AppLaunch.Run();

            string data = Path.Combine(root, "tests", "SFAShared.Tests", "Data");
            DataFiles = new[] { Path.Combine(data, "sfa-server.sql"), Path.Combine(data, "users.sql") };
            HttpsPort = SyncServerHost.FreePort();
            Server = new SyncServerHost();
            Server.Start(SyncServerHost.FreePort(), DataFiles, Uploads, new[] { "--https-port", HttpsPort.ToString(), "--cert", Cert, "--yammer", Path.Combine(data, "yammer.json") });
            new SettingsBLL().SaveSettings(new SettngsRequestInfo { IPAddress = "127.0.0.1", Port = HttpsPort.ToString() });
        }

        /// <summary>Runs a call that answers through a callback and waits for the answer. The call runs on the thread pool, as
        /// from a screen: xunit would otherwise wait for the platform's two-minute request timeout (an async void) to end.</summary>
        public static T Wait<T>(Action<Action<T>> call, int seconds = 30)
        {
            var answer = new TaskCompletionSource<T>();
            Task.Run(() => call(value => answer.TrySetResult(value)));
            Assert.True(answer.Task.Wait(TimeSpan.FromSeconds(seconds)), "no answer");
            return answer.Task.Result;
        }

        public void Dispose()
        {
            Server.Stop();
            Directory.Delete(folder, true);
        }
    }

    [CollectionDefinition("SFA")]
    public class SfaCollection : ICollectionFixture<SfaFixture>
    {
    }
}
