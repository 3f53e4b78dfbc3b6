using AndroidHost;
using taldaLor.SFA.Android;
using taldaLor.SFA.Android.Src.Messages;
using taldaLor.SFA.Shared.SQLite;
using Xunit;

namespace SFAApp.Tests
{
    /// <summary>The home screens of issue 10 (messages, time tracking, objectives and KPIs), opened from the home screen.</summary>
    [Collection("app")]
    public class HomeScreenJobTests
    {
        readonly AppFixture app;
        readonly Device device;

        public HomeScreenJobTests(AppFixture app)
        {
            this.app = app;
            device = app.Device;
            device.Stop();
            device.Launch();
            AppJobTests.LogIn(device, "SR002", "Pass#word2");
            AppJobTests.WaitForHome(device);
        }

        // Taps the icon of the home screen's module with this caption.
        void Open(string caption)
        {
            for (int n = 1; n <= 9; n++)
            {
                if (((Android.Widget.TextView)device.View("title#" + n)).Text == caption)
                {
                    device.Click("img#" + n);
                    return;
                }
            }
            Assert.Fail("no module " + caption + " on the home screen");
        }

        // Job 1: the inbox lists the server's message, which opens (and is marked read); on the outbox tab an empty message is
        // refused, a new one is saved, sent to the server and listed, and opens.
        [Fact]
        public void Messages_InboxAndOutbox_NewMessageSent()
        {
            Open("Messages");
            Assert.IsType<Messages>(device.CurrentActivity);
            device.Click("Cola 300 promotion starts Monday");
            Assert.IsType<ViewInboxMessageActivity>(device.CurrentActivity);
            Assert.Equal("Promotion", ((Android.Widget.TextView)device.View("txtName")).Text);
            Assert.Equal("1", SQLiteAdapter.Instance.ExecuteScalar("SELECT READED FROM OUT_MESSAGE WHERE ID = '1'"));
            device.Back();

            device.Click(app.Text(Resource.String.message_outbox));
            device.Click("right_imgbtn");
            Assert.IsType<NewMessageActivity>(device.CurrentActivity);
            device.Click("right_imgbtn");
            Assert.Contains(app.Text(Resource.String.message_content_required), device.DialogText());
            device.Click("dialog_right_button");

            device.ClickRow("spMessageType", 1);
            device.Type("txbMessageContent", "Need 20 cases of Cola 300");
            device.Click("right_imgbtn");
            Assert.True(device.WaitFor(() => device.DialogText() != null && device.DialogText().Contains(app.Text(Resource.String.message_submit_success)), 30000), device.Screen());
            device.Click("dialog_right_button");
            Assert.IsType<Messages>(device.CurrentActivity);
            Assert.Contains("Need 20 cases of Cola 300", app.ServerScalar("SELECT ROW_DATA FROM SYNC_UPLOADS WHERE NAME = 'IN_MESSAGE' ORDER BY REC_TIME DESC"));
            Assert.Contains("\"2\"", app.ServerScalar("SELECT ROW_DATA FROM SYNC_UPLOADS WHERE NAME = 'IN_MESSAGE' ORDER BY REC_TIME DESC"));

            device.Click(app.Text(Resource.String.message_outbox));
            device.Click("Need 20 cases of Cola 300");
            Assert.IsType<ViewOutboxMessageActivity>(device.CurrentActivity);
            Assert.Equal("Stock request", ((Android.Widget.TextView)device.View("txtMessage_type_desc")).Text);
        }
    }
}
