/*
 * Checks what AppLaunch.Run leaves in the local SQLite store and in the static App state. The
 * first test only reads what the fixture's own first run produced: the database file, the tables
 * from both scripts, the stored version, the service path defaults and the shared sync instance.
 * The second test calls Run again over a database that already holds data. It checks that rows and
 * settings survive and that the in-memory password is cleared. It then puts back the user code it
 * changed, since the database and App.User are shared with the other tests of the "SFA"
 * collection.
 */
using System.IO;
using taldaLor.SFA.Shared.BLL;
using taldaLor.SFA.Shared.DAL;
using taldaLor.SFA.Shared.SQLite;
using taldaLor.SFA.Shared.Sync;
using taldaLor.SFA.Shared.Utility;
using Xunit;

namespace SFAShared.Tests
{
    /// <summary>AppLaunch.Run as the app's start calls it (the fixture runs it on an empty folder).</summary>
    [Collection("SFA")]
    public class AppLaunchTests
    {
        /// <summary>
        /// xUnit hands every test class in the "SFA" collection this same fixture, so its home
        /// folder and database are shared.
        /// </summary>
        private readonly SfaFixture fixture;

        public AppLaunchTests(SfaFixture fixture)
        {
            this.fixture = fixture;
        }

        [Fact]
        public void RunCreatesTheDatabaseFromTheScriptsWithTheDefaults()
        {
            Assert.True(File.Exists(Path.Combine(fixture.Home, SQLiteHelper.DbName)));
            // both scripts ran: the sync tables with the table list's own row, and the application tables
            Assert.Equal("TABLENAME", SQLiteAdapter.Instance.ExecuteScalar("SELECT KEYS FROM ML_PDADOWNLOADLOGIC WHERE TABLENAME = 'ML_PDADOWNLOADLOGIC'"));
            // Counts every table in the schema, so a table added to or dropped from either script
            // changes this count and fails the test.
            Assert.Equal("72", SQLiteAdapter.Instance.ExecuteScalar("SELECT COUNT(*) FROM SQLITE_MASTER WHERE TYPE = 'table'"));
            Assert.Equal(VersionBLL.CurrentVersion, VersionBLL.Instance.GetVersion());
            // the service defaults (the host and port are the fixture's settings by now)
            var appConf = new AppConfDAL();
            Assert.Equal("sfaservice", appConf.SelectByKey("SERVICE_PATH").VALUE);
            Assert.Equal("sfasync", appConf.SelectByKey("SYNC_PATH").VALUE);
            // Assert.Same checks identity: Common.SFASync must be the very object
            // Synchronization.Sync holds.
            Assert.Same(Synchronization.Sync, Common.SFASync);
        }

        [Fact]
        public void RunAgainKeepsTheDataAndTheSettingsAndForgetsThePassword()
        {
            var appConf = new AppConfDAL();
            // Keeps the stored code, which may be null when the key is absent, and the in-memory
            // one, so the end of the test can restore both.
            string userCode = appConf.SelectByKey("UserCode").VALUE, appUser = App.User.UserCode;
            // Changing the stored code shows whether Run reloads App.User from the settings.
            appConf.ModifyByKey("UserCode", "SR777");
            SQLiteAdapter.Instance.Execute("INSERT INTO PRODUCT (ID, CODE) VALUES ('9901', 'KEEP')");
            // Set only in memory; the rerun must clear it.
            App.User.Password = "secret";

            AppLaunch.Run();

            Assert.Equal("KEEP", SQLiteAdapter.Instance.ExecuteScalar("SELECT CODE FROM PRODUCT WHERE ID = '9901'"));
            Assert.Equal("127.0.0.1", appConf.SelectByKey("SERVICE_HOST").VALUE);
            Assert.Equal("SR777", App.User.UserCode);
            Assert.Equal(string.Empty, App.User.Password);
            SQLiteAdapter.Instance.Execute("DELETE FROM PRODUCT WHERE ID = '9901'");
            // A code that was absent before is deleted instead of being written back as null.
            if (userCode == null) new SettingsDAL().DeleteByKey("UserCode"); else appConf.ModifyByKey("UserCode", userCode);
            App.User.UserCode = appUser;
        }
    }
}
