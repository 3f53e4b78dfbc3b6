using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using Android.OS;
using AndroidHost;
using taldaLor.SFA.Android;
using taldaLor.SFA.Android.Src.Common;
using taldaLor.SFA.Shared.DAL;
using taldaLor.SFA.Shared.SQLite;
using SfaApp = taldaLor.SFA.Shared.Utility.App;
using Xunit;

namespace SFAApp.Tests
{
    /// <summary>Login, change of password and the pricing sync at login, run on the device as a user runs them: from the launcher, by typing and tapping.</summary>
    [Collection("app")]
    public class AppJobTests
    {
        readonly AppFixture app;
        readonly Device device;

        public AppJobTests(AppFixture app)
        {
            this.app = app;
            device = app.Device;
            device.Stop();
            device.Launch();
            Assert.IsType<LoginActivity>(device.CurrentActivity);
        }

        internal static void LogIn(Device device, string user, string password)
        {
            device.Type("login_txtUserCode", user);
            device.Type("login_txtPassword", password);
            device.Click("login_btnOk");
        }

        internal static void WaitForHome(Device device)
        {
            Assert.True(device.WaitFor(() => device.CurrentActivity is MainActivity, 90000), device.Screen());
        }

        // The app started afresh and SR002, the visit flow's rep, logged in to the home screen.
        internal static void RelaunchAsSR002(Device device)
        {
            device.Stop();
            device.Launch();
            LogIn(device, "SR002", "Pass#word2");
            WaitForHome(device);
        }

        // A user the device never synced (no other test logs in as SR001) logs in online: the first sync fills SFA.db, the pricing service syncs, home opens.
        [Fact]
        public void Login_Online_FirstSync_OpensHome()
        {
            LogIn(device, "SR001", "Pass#word1");
            WaitForHome(device);
            Assert.True(SfaApp.IsOnlineLogin);
            Assert.Equal("SR001", SfaApp.User.UserCode);
            Assert.Equal("Mama & Sons | Wholesale <Main>", SQLiteAdapter.Instance.ExecuteScalar("SELECT NAME FROM CUSTOMERS WHERE ID = '1002'"));
            Assert.Equal("True", PriceSynced());
        }

        // Refusals, each with its message on the login screen.
        [Fact]
        public void Login_WrongPasswordAndEmptyUserCode_AreRefusedWithTheirMessages()
        {
            LogIn(device, "PWD01", "wrong");
            Assert.True(device.WaitFor(() => device.DialogText() != null, 30000));
            Assert.Contains(app.Text(Resource.String.error_usermsg), device.DialogText());
            device.Click("dialog_right_button");

            LogIn(device, "", "whatever");
            Assert.Contains(app.Text(Resource.String.error_null_usercode), device.DialogText());
            device.Click("dialog_right_button");
            Assert.IsType<LoginActivity>(device.CurrentActivity);
        }

        // The second login of the day is offline, against the stored password, and opens home without the server.
        [Fact]
        public void Login_SecondLoginOfTheDay_IsOffline()
        {
            LogIn(device, "SR002", "Pass#word2");
            WaitForHome(device);
            device.Click("exit_img_button");
            Assert.IsType<LoginActivity>(device.CurrentActivity);

            LogIn(device, "SR002", "Pass#word2");
            WaitForHome(device);
            Assert.False(SfaApp.IsOnlineLogin);
        }

        // The initial password is refused with a request to change it, which opens the change-password screen for that user.
        [Fact]
        public void ChangePassword_ForcedOnTheInitialPassword()
        {
            LogIn(device, "INIT01", "11111");
            Assert.True(device.WaitFor(() => device.DialogText() != null, 30000));
            Assert.Contains(app.Text(Resource.String.error_init_password), device.DialogText());
            device.Click("dialog_right_button");
            Assert.IsType<ChangePasswordActivity>(device.CurrentActivity);

            ChangePassword(device, "11111", "NewPass#1");
            Assert.Contains(app.Text(Resource.String.ChangePasswordResultSuccess), device.DialogText());
            device.Click("dialog_right_button");
            Assert.IsType<LoginActivity>(device.CurrentActivity);
            Assert.Equal("NewPass#1", app.ServerScalar("SELECT PASSWORD FROM SYNC_USERS WHERE USER_CODE = 'INIT01'"));
        }

        internal static void ChangePassword(Device device, string old, string now)
        {
            device.Type("txtOldPassword", old);
            device.Type("txtNewPassword", now);
            device.Type("txtConfirmNewPassword", now);
            device.Click("right_imgbtn");
            Assert.True(device.WaitFor(() => device.DialogText() != null && !(device.View("dialog_right_button") == null), 30000), device.Screen());
        }

        // The last user changes the password from the login screen's link.
        [Fact]
        public void ChangePassword_FromLogin()
        {
            LogIn(device, "CHG01", "Chg#pass1");
            WaitForHome(device);
            device.Click("exit_img_button");

            device.Click("login_textview_changepassword");
            Assert.IsType<ChangePasswordActivity>(device.CurrentActivity);
            ChangePassword(device, "Chg#pass1", "Chg#pass2");
            Assert.Contains(app.Text(Resource.String.ChangePasswordResultSuccess), device.DialogText());
            device.Click("dialog_right_button");
            Assert.IsType<LoginActivity>(device.CurrentActivity);
            Assert.Equal("Chg#pass2", app.ServerScalar("SELECT PASSWORD FROM SYNC_USERS WHERE USER_CODE = 'CHG01'"));
        }

        sealed class Replies : Handler
        {
            public readonly BlockingCollection<Bundle> All = new BlockingCollection<Bundle>();
            public Replies() : base(Looper.MainLooper) { }
            public override void HandleMessage(Message msg) { All.Add(msg.Data); }
        }

        static string PriceSynced() { return Android.App.Application.Context.GetSharedPreferences(Android.App.Application.Context.PackageName, Android.Content.FileCreationMode.Private).GetString("PriceDataSynced", ""); }

        // The first login after the settings screen saved the address resets the pricing data and syncs it again from
        // the server (a synced customer prices); after a change of password the online login's pricing sync takes the new one.
        [Fact]
        public void Login_AfterSettingsSaved_SyncsPricing_AndAfterPasswordChange()
        {
            new taldaLor.SFA.Shared.BLL.SettingsBLL().SaveSettings(new taldaLor.SFA.Shared.Model.SettngsRequestInfo { IPAddress = "localhost", Port = app.HttpsPort.ToString() });
            device.Click("login_textview_setting");
            device.Type("txtSetting_IpAddress", "127.0.0.1");
            device.Click("right_imgbtn");
            device.Click(app.Text(Resource.String.settings_save));
            device.Click("dialog_right_button");
            LogIn(device, "PRC01", "Prc#pass1");
            WaitForHome(device);
            device.Click("exit_img_button");

            // the customer loaded (1004), then priced (1005), as the order screens ask the pricing service
            var replies = new Replies();
            Bundle reply = null;
            foreach (int action in new[] { 1004, 1005 })
            {
                var request = new Bundle();
                request.PutInt("Action", action);
                request.PutString("KeyFields", "CUST");
                request.PutString("KeyValues", "C001");
                request.PutString("CustomerRef", "C001");
                request.PutBoolean("PrepareCustomer", true);
                request.PutString("Products", "[{\"ProductId\":\"P001\",\"Quantity\":3,\"UnitOfMeasure\":\"CS\"}]");
                ((LoginActivity)device.CurrentActivity).remoteMessenter.Send(new Message { Data = request, ReplyTo = new Messenger(replies) });
                Assert.True(replies.All.TryTake(out reply, 30000));
            }
            Assert.StartsWith("{\"Summary\":{\"GrossValue\":\"30.00\",\"NetValue\":\"28.50\"", reply.GetString("Data"));

            device.Click("login_textview_changepassword");
            ChangePassword(device, "Prc#pass1", "Prc#pass2");
            device.Click("dialog_right_button");
            LogIn(device, "PRC01", "Prc#pass2");
            WaitForHome(device);
            Assert.True(SfaApp.IsOnlineLogin);
            Assert.Equal("True", PriceSynced());
        }
    }
}
