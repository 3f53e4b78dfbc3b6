using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using AndroidHost;
using Android.OS;
using taldaLor.SFA.Android;
using taldaLor.SFA.Android.Src.Messages;
using taldaLor.SFA.Shared.DAL;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.SQLite;
using static taldaLor.SFA.Shared.Sync.Common;
using Xunit;

namespace SFAApp.Tests
{
    /// <summary>The messages, time tracking, objectives and KPIs screens, opened from the home screen.</summary>
    [Collection("app")]
    public class HomeScreenJobTests
    {
        readonly AppFixture app;
        readonly Device device;

        public HomeScreenJobTests(AppFixture app)
        {
            this.app = app;
            device = app.Device;
            AppJobTests.RelaunchAsSR002(device);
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

        // The inbox lists the server's message, which opens (and is marked read); on the outbox tab an empty message is
        // refused, a new one is saved, sent to the server and listed, and opens.
        [Fact]
        public void Messages_InboxAndOutbox_NewMessageSent()
        {
            Open("Messages");
            Assert.IsType<Messages>(device.CurrentActivity);

            // The inbox download goes on while the user is on another screen (here: a message opened); back on the
            // list, its result shows.
            var downloaded = new ManualResetEventSlim();
            EventHandler ended = (sender, e) => downloaded.Set();
            SFASync.SyncEndEvent += ended;
            try
            {
                Android.Views.View next = device.View("right_imgbtn");
                var inbox = (Android.Widget.ListView)device.View("lvInbox");
                new Handler(Looper.MainLooper).Post(() => { next.PerformClick(); inbox.PerformItemClick(null, 0, 0); });
                Assert.True(downloaded.Wait(60000));
            }
            finally
            {
                SFASync.SyncEndEvent -= ended;
            }
            Assert.IsType<ViewInboxMessageActivity>(device.CurrentActivity);
            device.Back();
            Assert.True(device.WaitFor(() => device.DialogText() != null && device.DialogText().Contains(app.Text(Resource.String.sync_sync_success_download)), 10000), device.Screen());
            device.Click(app.Text(Resource.String.dialog_ok));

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
    

        // Start of day, a break and its end, end of day, each stored and shown on the time line; the upload button
        // then syncs them to the server with the screen's message.
        [Fact]
        public void TimeTracking_StartBreakEnd_StoredAndSynced()
        {
            SQLiteAdapter.Instance.Execute("DELETE FROM ATTENDANCE_RESULT");
            Open("Time tracking");
            Assert.IsType<TimeTrackingActivity>(device.CurrentActivity);
            device.Click(app.Text(Resource.String.checkin));
            Assert.Contains(app.Text(Resource.String.save_success), device.DialogText());
            device.Click("dialog_left_button");
            device.Click(app.Text(Resource.String.checkout));
            Assert.Contains(app.Text(Resource.String.synccloseconfirmto), device.DialogText());
            device.Click(app.Text(Resource.String.messagebox_yes_button));
            device.Click("dialog_left_button");
            device.Click(app.Text(Resource.String.rest));
            device.Click("dialog_left_button");
            device.Click(app.Text(Resource.String.resume));
            device.Click(app.Text(Resource.String.messagebox_yes_button));
            device.Click("dialog_left_button");
            Assert.Equal("1234", SQLiteAdapter.Instance.ExecuteScalar("SELECT group_concat(ATTENDANCE_TYPE, '') FROM (SELECT ATTENDANCE_TYPE FROM ATTENDANCE_RESULT ORDER BY ATTENDANCE_TYPE)"));
            Assert.False(device.View("check_in").Enabled);
            Assert.False(device.View("button_end").Enabled);
            Assert.Equal(app.Text(Resource.String.end), ((Android.Widget.TextView)device.View("check_out")).Text);

            device.Click("right_imgbtn");
            Assert.True(device.WaitFor(() => device.Toasts.Contains(app.Text(Resource.String.synccompleted)), 60000), device.Screen());
            Assert.Equal("4", app.ServerScalar("SELECT COUNT(*) FROM SYNC_UPLOADS WHERE NAME = 'ATTENDANCE_RESULT'"));
            Assert.Equal("0", SQLiteAdapter.Instance.ExecuteScalar("SELECT COUNT(*) FROM ATTENDANCE_RESULT WHERE DIRTY <> 0"));
        }
    

        // An event that does not follow the day so far is refused and not stored; a break not ended
        // yet holds the route screens (hasFinishedBreak).
        [Fact]
        public void Attendance_OutOfOrderEvents_AreRefused()
        {
            SQLiteAdapter.Instance.Execute("DELETE FROM ATTENDANCE_RESULT");
            var dal = new DAL_Attendance();
            var got = new List<DAL_Attendance.AttendanceStatus>();
            foreach (string type in new[] { "2", "1", "1", "2", "2" })
                dal.OperationAttendance(got.Add, new AttendanceView { ATTENDANCE_TYPE = type }, false);
            Assert.Equal(new[] { DAL_Attendance.AttendanceStatus.CheckOut, DAL_Attendance.AttendanceStatus.Success, DAL_Attendance.AttendanceStatus.CheckIn,
                DAL_Attendance.AttendanceStatus.Success, DAL_Attendance.AttendanceStatus.CheckOut }, got);
            Assert.True(dal.hasStartOfDay());
            Assert.False(dal.hasFinishedBreak());
            Assert.Equal("2", SQLiteAdapter.Instance.ExecuteScalar("SELECT COUNT(*) FROM ATTENDANCE_RESULT"));
        }
    

        string Text(string id) { return ((Android.Widget.TextView)device.View(id)).Text; }

        // The objective screen's visit and order tabs from SFA.db, then the KPI charts: today's offline, and after
        // the switch online (a sync) today's and this month's figures of the server.
        [Fact]
        public void Objectives_SummariesAndCharts()
        {
            Open("Objectives");
            Assert.IsType<ObjectiveActivity>(device.CurrentActivity);
            Assert.Equal("12", Text("txDS_PlannedCalls"));
            Assert.Equal("4", Text("txDS_TotalOrders"));
            // the order tab lists today's products whether or not objectives are stored
            SQLiteAdapter.Instance.Execute("CREATE TABLE OBJECTIVE_KEPT AS SELECT * FROM OBJECTIVEMANAGEMENT");
            SQLiteAdapter.Instance.Execute("DELETE FROM OBJECTIVEMANAGEMENT");
            device.Click(app.Text(Resource.String.DailyOrderSummaryActivity_Report_OrderInfo));
            SQLiteAdapter.Instance.Execute("INSERT INTO OBJECTIVEMANAGEMENT SELECT * FROM OBJECTIVE_KEPT");
            SQLiteAdapter.Instance.Execute("DROP TABLE OBJECTIVE_KEPT");
            Assert.Equal("CC300 - Cola 300ml RGB 24", Text("DS_Name"));
            Assert.Equal("9", Text("DS_CS"));   // 5 CS and 30 EA of SO-0101, 3 CS of SO-0001 (sfa-orders.sql)
            Assert.Equal("6", Text("DS_EA"));

            device.Click("right_imgbtn");
            Assert.IsType<ObjectiveChartActivity>(device.CurrentActivity);
            Assert.DoesNotContain("tbTargetSales_d", device.Screen());
            Assert.Equal("25.5 " + app.Text(Resource.String.CaseEaches), Text("tbTotalSold_d"));   // from today's orders in SFA.db

            device.Click("right_imgbtn");
            Assert.True(device.WaitFor(() => device.Toasts.Contains(app.Text(Resource.String.SyncComplete)), 60000), device.Screen());
            Assert.Equal("38.25 " + app.Text(Resource.String.CaseEaches), Text("tbTotalSold_d"));
            Assert.Equal("60 CS", Text("tbTargetSales_d"));
            Assert.Equal("75.00%", Text("tbDailyRate_d"));
            device.Click(app.Text(Resource.String.ObjectiveChartMonthActivity_Report_Info));
            Assert.Equal("910 " + app.Text(Resource.String.Bundle), Text("tbTotalSold_m"));

            // A device whose locale writes a decimal comma shows the same rates, in its own notation.
            CultureInfo culture = null;
            new Handler(Looper.MainLooper).Post(() => { culture = CultureInfo.CurrentCulture; CultureInfo.CurrentCulture = new CultureInfo("de-DE"); });
            try
            {
                int synced = device.Toasts.Count(t => t == app.Text(Resource.String.SyncComplete));
                device.Click("right_imgbtn");   // offline
                device.Click("right_imgbtn");   // online again
                Assert.True(device.WaitFor(() => device.Toasts.Count(t => t == app.Text(Resource.String.SyncComplete)) > synced, 60000), device.Screen());
                Assert.Equal("75,00%", Text("tbDailyRate_d"));
                Assert.Equal("50,00%", Text("tbOrderRate_d"));
                device.Click(app.Text(Resource.String.ObjectiveChartMonthActivity_Report_Info));
                Assert.Equal("68%", Text("tbDailyRate_m"));
            }
            finally
            {
                new Handler(Looper.MainLooper).Post(() => CultureInfo.CurrentCulture = culture);
            }
        }
    }
}
