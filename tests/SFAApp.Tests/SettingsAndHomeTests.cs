using System.IO;
using System.Linq;
using AndroidHost;
using taldaLor.SFA.Android;
using taldaLor.SFA.Android.Src.Common;
using taldaLor.SFA.Shared.DAL;
using Xunit;

namespace SFAApp.Tests
{
    /// <summary>The settings screen's menu, and the home screen.</summary>
    [Collection("app")]
    public class SettingsAndHomeTests
    {
        readonly AppFixture app;
        readonly Device device;

        public SettingsAndHomeTests(AppFixture app)
        {
            this.app = app;
            device = app.Device;
            device.Stop();
            device.Launch();
        }

        void Menu(string item)
        {
            device.Click("right_imgbtn");
            device.Click(item);
        }

        // After a login (the database upload is offered to a known user), the settings menu tests the connection,
        // uploads the log and the database to the server, and saves a new server address.
        [Fact]
        public void Settings_TestConnection_UploadLogAndDatabase_ChangeAddress()
        {
            AppJobTests.LogIn(device, "SR002", "Pass#word2");
            AppJobTests.WaitForHome(device);
            device.Click("exit_img_button");
            device.Click("login_textview_setting");
            Assert.IsType<SettingsActivity>(device.CurrentActivity);
            Assert.Equal(app.HttpsPort.ToString(), ((Android.Widget.EditText)device.View("txtSetting_Port")).Text);

            Menu(app.Text(Resource.String.settings_link_test));
            Assert.True(device.WaitFor(() => device.DialogText() != null && device.DialogText().Contains("Connection succeeded"), 30000), device.Screen());
            device.Click("dialog_right_button");

            taldaLor.SFA.Shared.Utility.Log.Error("a line for the log upload");
            Menu(app.Text(Resource.String.settings_uploadLog));
            Assert.True(device.WaitFor(() => Directory.Exists(app.Uploads) && Directory.GetFiles(app.Uploads, "*", SearchOption.AllDirectories).Any(f => f.EndsWith(".txt")), 30000), device.Screen());

            Menu(app.Text(Resource.String.settings_Database_upload));
            Assert.True(device.WaitFor(() => device.DialogText() != null && device.DialogText().Contains(app.Text(Resource.String.PG018018)), 60000), device.Screen());
            device.Click("dialog_right_button");

            device.Type("txtSetting_IpAddress", "localhost");
            Menu(app.Text(Resource.String.settings_save));
            Assert.Contains(app.Text(Resource.String.msg_sucessful), device.DialogText());
            device.Click("dialog_right_button");
            Assert.IsType<LoginActivity>(device.CurrentActivity);
            Assert.Equal("localhost", new AppConfDAL().SelectByKey("SERVICE_HOST").VALUE);
            Assert.True(Android.App.Application.Context.GetSharedPreferences(Android.App.Application.Context.PackageName, Android.Content.FileCreationMode.Private).GetBoolean("ResetPriceData", false));

            // and back to the address the other tests use
            device.Click("login_textview_setting");
            device.Type("txtSetting_IpAddress", "127.0.0.1");
            Menu(app.Text(Resource.String.settings_save));
            device.Click("dialog_right_button");
        }

        // An empty address is refused with its message and nothing is saved.
        [Fact]
        public void Settings_EmptyAddress_IsRefused()
        {
            device.Click("login_textview_setting");
            device.Type("txtSetting_IpAddress", "");
            Menu(app.Text(Resource.String.settings_save));
            Assert.Contains(app.Text(Resource.String.msg_verify_null_ipaddress), device.DialogText());
            Assert.Equal("127.0.0.1", new AppConfDAL().SelectByKey("SERVICE_HOST").VALUE);
        }

        // A confirmation that differs from the new password is refused before any request.
        [Fact]
        public void ChangePassword_ConfirmationDiffers_IsRefused()
        {
            device.Start("ChangePasswordActivity");
            device.Type("txtOldPassword", "Pass#word1");
            device.Type("txtNewPassword", "Pass#word9");
            device.Type("txtConfirmNewPassword", "Pass#word8");
            device.Click("right_imgbtn");
            Assert.Contains(app.Text(Resource.String.VerifyErrorConfirmNewPwd), device.DialogText());
        }

        // The home screen shows the valid modules whose screens are in the app, each opens its screen; its exit goes
        // back to login, which clears the password; back on login closes the app.
        [Fact]
        public void Home_EntriesOpenTheirScreens_Exit_BackToLogin_ThenBackClosesTheApp()
        {
            AppJobTests.LogIn(device, "SR002", "Pass#word2");
            AppJobTests.WaitForHome(device);
            Assert.NotNull(device.View("Daily sales"));
            Assert.NotNull(device.View("No order reason"));
            string home = device.Screen();
            Assert.DoesNotContain("Old report", home);
            device.Click("img");   // the first icon, Daily sales (a tap on a caption opens nothing)
            Assert.IsType<DailySalesActivity>(device.CurrentActivity);
            device.Back();
            Assert.IsType<MainActivity>(device.CurrentActivity);
            device.Click("img#2");
            Assert.IsType<NoOrderReasonActivity>(device.CurrentActivity);
            device.Back();
            device.Click("exit_img_button");
            Assert.IsType<LoginActivity>(device.CurrentActivity);
            Assert.Equal("", ((Android.Widget.EditText)device.View("login_txtPassword")).Text);
            device.Back();
            Assert.Null(device.CurrentActivity);
        }

        // The scanner each screen opens follows the device model: CT50 Honeywell, CN51 NCF Intermec, any other none.
        [Theory]
        [InlineData("CT50", typeof(taldaLor.SFA.Android.Scanner.HoneywellScanner))]
        [InlineData("CN51 NCF", typeof(taldaLor.SFA.Android.Scanner.IntermacCN51Scanner))]
        [InlineData("Pixel", null)]
        public void Scanner_FollowsTheDeviceModel(string model, System.Type scanner)
        {
            string before = device.Model;
            device.Stop();
            device.Model = model;
            try
            {
                device.Launch();
                object kb = typeof(taldaLor.SFA.Android.Utility.SFABaseActivity).GetField("kb", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(device.CurrentActivity);
                Assert.Equal(scanner, kb == null ? null : kb.GetType());
            }
            finally
            {
                device.Model = before;
            }
        }
    }
}
