/*
 * Covers password changes through ChangePasswordBLL and the server settings through SettingsBLL
 * and TestServiceBLL. Each callback API becomes a blocking call through SfaFixture.Wait. Password
 * changes reach the local test server, so once an initial password is changed, the server refuses
 * the old one for a second change and for login. The field checks are expected to give their own
 * statuses before any server answer matters. The settings test points service and sync at a port
 * with no listener and sees TestService fail. It restores the fixture's port in finally, so later
 * tests in the collection still reach the server.
 */
using SyncServer;
using taldaLor.SFA.Shared.BLL;
using taldaLor.SFA.Shared.DAL;
using taldaLor.SFA.Shared.Model;
using Xunit;

namespace SFAShared.Tests
{
    /// <summary>ChangePasswordBLL as ChangePasswordActivity calls it; SettingsBLL and TestServiceBLL as SettingsActivity does.</summary>
    [Collection("SFA")]
    public class PasswordAndSettingsTests
    {
        private readonly SfaFixture fixture;

        public PasswordAndSettingsTests(SfaFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>
        /// initPassword maps to IsInitSimplePassword, which the first test sets when it replaces an
        /// initial password.
        /// </summary>
        private static ChangePasswordResultStatus ChangePassword(string user, string oldPassword, string newPassword, string confirm, bool initPassword = false)
        {
            var request = new ChangePasswordRequestInfo { UserCode = user, OldPwd = oldPassword, NewPwd = newPassword, ConfirmNewPwd = confirm, IsInitSimplePassword = initPassword };
            return SfaFixture.Wait<ChangePasswordResult>(done => new ChangePasswordBLL().ChangePassword(request, done)).Status;
        }

        /// <summary>
        /// The request is sent empty, so whether it succeeds depends only on the settings saved
        /// before it.
        /// </summary>
        private static TestServiceResponseInfo TestService()
        {
            return SfaFixture.Wait<TestServiceResponseInfo>(done => new TestServiceBLL().TestService(new TestServieRequestInfo(), done));
        }

        [Fact]
        public void ChangeTheInitPasswordAtTheServerAfterWhichTheOldOneIsRefused()
        {
            Assert.Equal(ChangePasswordResultStatus.Ok, ChangePassword("PWD01", "11111", "Abc#12345", "Abc#12345", true));
            // A successful change also records ModifyPwd as "True" in the local settings.
            Assert.Equal("True", new AppConfDAL().SelectByKey("ModifyPwd").VALUE);

            // the server no longer knows the old password
            Assert.Equal(ChangePasswordResultStatus.Error, ChangePassword("PWD01", "11111", "Xyz#12345", "Xyz#12345", true));
            var request = new LoginRequestInfo { UserCode = "PWD01", UserPwd = "11111", Platform = "Android" };
            // The old password now gets ErrorUserMsg, the same status as any wrong password.
            Assert.Equal(LoginResultStatus.ErrorUserMsg, SfaFixture.Wait<LoginResult>(done => new LoginBLL().Login(request, done)).Status);
        }

        [Fact]
        public void ChangePasswordChecksTheFieldsBeforeAskingTheServer()
        {
            // A single space counts as an empty old password.
            Assert.Equal(ChangePasswordResultStatus.VerifyNullOldPwd, ChangePassword("PWD02", " ", "Abc#12345", "Abc#12345"));
            Assert.Equal(ChangePasswordResultStatus.VeriryNullNewPwd, ChangePassword("PWD02", "11111", "", "Abc#12345"));
            // The rule refuses abc12345 while letting Abc#12345 through.
            Assert.Equal(ChangePasswordResultStatus.VerifyErrorNewPwd, ChangePassword("PWD02", "11111", "abc12345", "abc12345"));
            Assert.Equal(ChangePasswordResultStatus.VerifyNullConfirmNewPwd, ChangePassword("PWD02", "11111", "Abc#12345", null));
            // The confirmation differs from the new password only in its last character.
            Assert.Equal(ChangePasswordResultStatus.VerifyErrorConfirmNewPwd, ChangePassword("PWD02", "11111", "Abc#12345", "Abc#12346"));
        }

        [Fact]
        public void SaveSettingsPointsServiceAndSyncAtTheServerAndTestServiceReachesIt()
        {
            var settings = new SettingsBLL();
            var appConf = new AppConfDAL();
            string port = fixture.HttpsPort.ToString();
            // A free port with nothing bound to it, so the saved settings point at no server.
            string down = SyncServerHost.FreePort().ToString();
            try
            {
                // One save writes the port to both SERVICE_PORT and SYNC_PORT and sets the
                // SyncService flag.
                Assert.Equal(SettngsResultStatus.Ok, settings.SaveSettings(new SettngsRequestInfo { IPAddress = "127.0.0.1", Port = down }).Status);
                Assert.Equal(down, appConf.SelectByKey("SERVICE_PORT").VALUE);
                Assert.Equal(down, appConf.SelectByKey("SYNC_PORT").VALUE);
                Assert.Equal("True", appConf.SelectByKey("SyncService").VALUE);
                Assert.Equal(TestServiceResultState.Failed, TestService().state);
            }
            finally
            {
                // Restored in finally so a failed assertion cannot leave every later test pointed
                // at the dead port.
                settings.SaveSettings(new SettngsRequestInfo { IPAddress = "127.0.0.1", Port = port });
            }
            Assert.Equal("127.0.0.1", appConf.SelectByKey("SYNC_HOST").VALUE);
            var answer = TestService();
            Assert.Equal(TestServiceResultState.Succeeded, answer.state);
            Assert.Equal("OK", answer.result);

            // Saving the same address and port again reports NoChange instead of Ok.
            Assert.Equal(SettngsResultStatus.NoChange, settings.SaveSettings(new SettngsRequestInfo { IPAddress = "127.0.0.1", Port = port }).Status);
            // A whitespace-only address counts as empty.
            Assert.Equal(SettngsResultStatus.VerifyNullIPAddress, settings.SaveSettings(new SettngsRequestInfo { IPAddress = " ", Port = port }).Status);
        }
    }
}
