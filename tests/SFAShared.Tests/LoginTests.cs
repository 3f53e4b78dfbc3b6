/*
 * Drives LoginBLL.Login against the local sync server, turning its callback into a blocking call
 * that returns the LoginResult. The tests cover several paths. An online first login stores the
 * sync configuration and the user and downloads the server's tables. Later logins on the same day
 * run offline against the stored password. Refusals come both from empty fields and from the
 * server's answers for special user codes. Other tests cover a server whose clock is skewed and
 * the limit on repeated online failures. The logins change the shared database and the static
 * flags App.IsOnlineLogin and App.ForceLocalLoginDateTime, and the tests read both.
 */
using System;
using System.Threading.Tasks;
using SyncServer;
using taldaLor.SFA.Shared.BLL;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.SQLite;
using taldaLor.SFA.Shared.Sync;
using taldaLor.SFA.Shared.Utility;
using Xunit;

namespace SFAShared.Tests
{
    /// <summary>LoginBLL.Login as LoginActivity calls it, against the web service of the server replacement.</summary>
    [Collection("SFA")]
    public class LoginTests
    {
        /// <summary>
        /// The shared fixture supplies the HTTPS port, the certificate and the data and upload
        /// folders that a second server needs.
        /// </summary>
        private readonly SfaFixture fixture;

        public LoginTests(SfaFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>
        /// Builds the request as the login screen would and blocks until the callback delivers its
        /// result. A url, when given, sends this one login to another service address.
        /// onLineErrorLimit sets IsOnLineErrorLimit, which the failure-limit test uses to ask for
        /// the offline fallback.
        /// </summary>
        private static LoginResult Login(LoginBLL login, string user, string password, string url = null, bool onLineErrorLimit = false)
        {
            var request = new LoginRequestInfo { UserCode = user, UserPwd = password, Platform = "Android", IsOnLineErrorLimit = onLineErrorLimit, Url = url };
            return SfaFixture.Wait<LoginResult>(done => login.Login(request, done));
        }

        /// <summary>Online login of the fixture's user, as after a change of server (first download), with its sync.</summary>
        private static LoginResult LoginOnlineAndSync(LoginBLL login)
        {
            // This is the same flag SaveSettings sets when the server changes, and with it set the
            // test expects SyncMode.FirstDownload.
            UserInfoBLL.Instance.UpdateSyncService("True");
            var synced = new TaskCompletionSource<bool>();
            // The sync ends on its own callback after Login has returned, so a
            // TaskCompletionSource gives the test something to wait on; TrySetResult ignores any
            // later second call.
            login.SyncCompleted = ok => synced.TrySetResult(ok);
            var result = Login(login, SfaFixture.UserCode, SfaFixture.Password);
            Assert.Equal(LoginResultStatus.OnLineOk, result.Status);
            // The sixty-second cap turns a hung sync into a failure instead of a blocked run.
            Assert.True(synced.Task.Wait(TimeSpan.FromSeconds(60)), "sync did not end");
            Assert.True(synced.Task.Result, "sync failed");
            return result;
        }

        [Fact]
        public void LoginOnlineSavesTheConfigAndSyncsThenLoginOfflineChecksTheStoredPassword()
        {
            // With CUSTOMERS emptied first, a non-zero count later on can only come from the sync.
            SQLiteAdapter.Instance.Execute("DELETE FROM CUSTOMERS");
            var login = new LoginBLL();
            var result = LoginOnlineAndSync(login);

            Assert.Equal(SyncMode.FirstDownload, result.SyncMode);
            var config = new SyncConfig();
            config.LoadConfig();
            Assert.Equal(SfaFixture.UserCode, config.SYNC_USER);
            Assert.Equal(SfaFixture.Password, config.SYNC_PASSWORD);
            Assert.Equal("127.0.0.1", config.SYNC_HOST);
            Assert.Equal(fixture.HttpsPort.ToString(), config.SYNC_PORT);
            var user = UserInfoBLL.Instance.LoadUserInfo();
            Assert.Equal(7, user.UserID);
            Assert.Equal("SR", user.RoleName);
            Assert.True(App.IsOnlineLogin);
            // the first sync brought the server's tables
            Assert.NotEqual(0L, Convert.ToInt64(SQLiteAdapter.Instance.Query("SELECT COUNT(*) FROM CUSTOMERS")[0][0]));

            // the same day, the next login is offline, against the stored password
            Assert.Equal(LoginResultStatus.OffLineOk, Login(login, SfaFixture.UserCode, SfaFixture.Password).Status);
            Assert.False(App.IsOnlineLogin);
            // Cleared here so the next assertion can tell whether the failed login sets it again.
            App.ForceLocalLoginDateTime = string.Empty;
            Assert.Equal(LoginResultStatus.OffLinePwdOk, Login(login, SfaFixture.UserCode, "wrong#Pass1").Status);
            Assert.Equal(string.Empty, App.ForceLocalLoginDateTime);   // a wrong password opens no offline session
        }

        [Fact]
        public void LoginRefusesEmptyFieldsAndWhatTheServerAnswerBreaks()
        {
            var login = new LoginBLL();
            // The empty user code and empty password are checked before anything else. Each
            // special code below gets the server answer that its status names.
            Assert.Equal(LoginResultStatus.VerifyErrorNullUserCode, Login(login, "", SfaFixture.Password).Status);
            Assert.Equal(LoginResultStatus.VerifyErrorNullPassword, Login(login, "SR002", "").Status);
            Assert.Equal(LoginResultStatus.ErrorUserMsg, Login(login, "SR002", "wrong#Pass1").Status);
            Assert.Equal(LoginResultStatus.UserAccountExpired, Login(login, "EXP01", SfaFixture.Password).Status);
            Assert.Equal(LoginResultStatus.IsLook, Login(login, "LOCK01", SfaFixture.Password).Status);
            Assert.Equal(LoginResultStatus.HasNewVersionApp, Login(login, "NEWVER01", SfaFixture.Password).Status);
            Assert.Equal(LoginResultStatus.UpdateInitPassword, Login(login, "INIT01", "11111").Status);
        }

        [Fact]
        public void LoginRefusesAServerWhoseClockIsOffByMoreThanFifteenMinutes()
        {
            // A second server apart from the fixture's, with its clock thirty minutes off. Thirty
            // is more than the fifteen the login allows, so the login must refuse.
            var skewed = new SyncServerHost();
            // The login URL targets this HTTPS port; the first FreePort result passed to Start is
            // a different port.
            int port = SyncServerHost.FreePort();
            skewed.Start(SyncServerHost.FreePort(), fixture.DataFiles, fixture.Uploads,
                new[] { "--https-port", port.ToString(), "--cert", fixture.Cert, "--clock-offset-minutes", "30" });
            try
            {
                string url = string.Format("https://127.0.0.1:{0}/sfaservice/", port);
                Assert.Equal(LoginResultStatus.LocalServeTimeDifference, Login(new LoginBLL(), "SR002", "Pass#word2", url).Status);
            }
            finally
            {
                // Stopped in finally so a failed assertion does not leave this server running.
                skewed.Stop();
            }
        }

        [Fact]
        public void AfterThreeFailedOnlineLoginsTheNextIsRefusedOrGoesOffline()
        {
            var login = new LoginBLL();
            LoginOnlineAndSync(login);
            // a new day: the login goes online again, here to a port where nothing listens
            UserInfoBLL.Instance.UpdateLastUpdateDate();
            string down = string.Format("https://127.0.0.1:{0}/sfaservice/", SyncServerHost.FreePort());
            // Three connection failures in a row give OnLineError. The fourth attempt is refused
            // with OnLineErrorLimit instead of trying again. Passing onLineErrorLimit=true then
            // logs in offline against the password stored by the earlier sync.
            for (int i = 0; i < 3; i++)
            {
                Assert.Equal(LoginResultStatus.OnLineError, Login(login, SfaFixture.UserCode, SfaFixture.Password, down).Status);
            }
            Assert.Equal(LoginResultStatus.OnLineErrorLimit, Login(login, SfaFixture.UserCode, SfaFixture.Password, down).Status);
            Assert.Equal(LoginResultStatus.OffLineOk, Login(login, SfaFixture.UserCode, SfaFixture.Password, down, true).Status);
        }
    }
}
