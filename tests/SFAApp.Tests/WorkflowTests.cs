using System;
using System.IO;
using AndroidHost;
using Android.Support.V4.View;
using taldaLor.SFA.Android;
using taldaLor.SFA.Android.Src.Visit;
using taldaLor.SFA.Android.Src.WorkFlow;
using taldaLor.SFA.Shared.DAL;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.SQLite;
using taldaLor.SFA.Shared.Utility;
using Xunit;
using SfaApp = taldaLor.SFA.Shared.Utility.App;

namespace SFAApp.Tests
{
    /// <summary>Workflow requests from My requests (the home screen's second page) and a visit's tasks: a new request, its status, processing.</summary>
    [Collection("app")]
    public class WorkflowTests
    {
        readonly AppFixture app;
        readonly Device device;

        public WorkflowTests(AppFixture app)
        {
            this.app = app;
            device = app.Device;
            AppJobTests.RelaunchAsSR002(device);
            var pager = (ViewPager)device.View("main_pager");
            device.WaitFor(() => { pager.CurrentItem = 1; return true; });   // the user swipes to the second page
            HomeEntryTests.OpenModule(device, "My requests");
            Assert.IsType<MyRequestActivity>(device.CurrentActivity);
        }

        // Waits for the dialog holding this text.
        void WaitForDialog(int text)
        {
            Assert.True(device.WaitFor(() => (device.DialogText() ?? "").Contains(app.Text(text)), 60000), device.Screen());
        }

        // A type chosen, the form refused while its required fields are empty, then filled (text, check boxes, radio, list,
        // a photo, long text, a date and time, a signature) and sent: stored, queued, uploaded with its pictures; My requests shows it.
        [Fact]
        public void NewRequest_FilledAndSent_StoredQueuedUploaded_ShownInMyRequests()
        {
            int before = ((Android.Widget.ListView)device.View("request_view_lsv")).Count;
            device.Click("request_view_new_button");
            device.Click("dialog_right_button");                  // the first type: New cooler
            Assert.IsType<RequestFormActivity>(device.CurrentActivity);
            device.Click("right_imgbtn");
            Assert.Contains(app.Text(Resource.String.msg_please_edit_value), device.DialogText());
            device.Click("dialog_right_button");

            device.Type("-#3", "Second cooler for the new shelf");
            device.Click("Cola 300");
            device.Click("Cola 500");
            device.Click("Double door");
            device.ClickRow("spi_item", 1);
            device.Click("-#22");                                 // the first photo of Place
            string photo = Path.Combine(app.Home, "shelf.png");
            File.WriteAllBytes(photo, new byte[] { 0x89, 0x50, 0x4E, 0x47, 1, 2, 3 });
            device.Photo(photo);
            device.Type("-#28", "Place it by the door");
            var wanted = (taldaLor.SFA.Android.Src.Common.DateTimeWidget.DateTimeWidget)device.View("-#31");
            device.WaitFor(() => { wanted.setDefineDate("2026-12-20"); return true; });
            device.Click("-#31");                                 // Wanted by: the date and time picker, on the date alone
            var date = (Android.Widget.DatePicker)device.View("sfa_date_widget");
            var time = (Android.Widget.TimePicker)device.View("sfa_time_widget");
            Assert.Equal(20, date.DayOfMonth);
            device.WaitFor(() => { date.UpdateDate(2026, 11, 24); time.CurrentHour = new Java.Lang.Integer(14); time.CurrentMinute = new Java.Lang.Integer(30); return true; });
            device.Click("dialog_right_button");
            device.Click("-#34");                                 // the signature pad
            device.Click("btnHandWrittingSure");
            device.Click("right_imgbtn");
            WaitForDialog(Resource.String.requestSent);
            device.Click("dialog_right_button");

            Assert.True(device.WaitFor(() => device.CurrentActivity is MyRequestActivity && ((Android.Widget.ListView)device.View("request_view_lsv")).Count == before + 1), device.Screen());
            string id = SQLiteAdapter.Instance.ExecuteScalar("SELECT ID FROM WF_TASKHEAD ORDER BY rowid DESC LIMIT 1");
            string content = SQLiteAdapter.Instance.ExecuteScalar("SELECT CONTENTJSON FROM WF_TASKDETAIL WHERE TASKHEADID = ? AND DETAILNO = '1'", new object[] { id });
            foreach (string value in new[] { "Second cooler for the new shelf", "\"501;503\"", "\"D\"", "\"1002\"", "Place it by the door", "\"Wanted by\",\"ControlValue\":\"2026-12-24 02:30 PM\"",
                                              "\"Fitted by\",\"ControlValue\":\"" + DateTime.Now.ToString("yyyy-MM-dd "), "-WorkFlow-", "-Sign-" })
                Assert.Contains(value, content);
            Assert.Equal("0", SQLiteAdapter.Instance.ExecuteScalar("SELECT STATUS FROM WF_TASKDETAIL WHERE TASKHEADID = ? AND DETAILNO = '2'", new object[] { id }));
            Assert.Equal("12", SQLiteAdapter.Instance.ExecuteScalar("SELECT TYPE FROM SYNC_DATA_QUEUE WHERE KEY_VALUE = ?", new object[] { id }));
            Assert.Contains(id, app.ServerScalar("SELECT GROUP_CONCAT(ROW_DATA) FROM SYNC_UPLOADS WHERE NAME = 'WF_TASKHEAD'"));
            Assert.Equal(2, Directory.GetFiles(Path.Combine(app.Uploads, "photos"), "*-SR002-WorkFolwCustomer-*").Length);   // the photo and the signature
        }

        // A request from a visit: the task list's Workflow group holds the request types about the customer; one filled is kept with
        // the visit (its type marked done), and the end of the visit stores it with the visit and the sync uploads it.
        [Fact]
        public void NewRequest_FromAVisitTask_StoredAndUploadedWithTheVisit()
        {
            // Checked in at customer 1001 as VisitCustomerInfoActivity.StartVisit leaves it, then its task list.
            SFALocalDataHelper.ClearVisitData();
            SfaApp.VisitCustomerInfo = new DAL_CUSTOMER().GetCustomer("1001");
            SfaApp.VisitInfo = new VISITVIEW
            {
                VISIT_ID = IDHelper.GenerateVisitId(), CUSTOMER_ID = "1001", START_TIME = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                PERSON_ID = SfaApp.User.PersonID.ToString(), DIRTY = "1", END_TIME = string.Empty, LON = "32.58", LAT = "0.34",
                VISITTYPE = VisitTypeEnum.OnRouteInStoreVisit, CALLRESULT = string.Empty, UUID = Guid.NewGuid().ToString(),
                CALLDATE = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), NO_ORDER_REASON = string.Empty, NOTE = string.Empty,
            };
            SfaApp.CallType = "InStore";
            string visit = SfaApp.VisitInfo.VISIT_ID;
            device.Start("TaskList");
            Assert.Contains("\"Workflow\"", device.Screen());
            Assert.DoesNotContain("\"Day off\"", device.Screen());   // a request type of another kind

            device.Click("New cooler");                           // its Customer field: the visit's customer
            Assert.Contains("EditText \"Kampala Corner Shop\"", device.Screen());
            device.Back();
            device.Click("Price change");
            Assert.IsType<RequestFormActivity>(device.CurrentActivity);
            device.Type("-#9", "11.90");                          // the new price (the product list keeps its first)
            device.Click("right_imgbtn");
            Assert.IsType<TaskList>(device.CurrentActivity);
            Assert.Equal("", SQLiteAdapter.Instance.ExecuteScalar("SELECT ID FROM WF_TASKHEAD WHERE VISIT_ID = ?", new object[] { visit }));   // kept with the visit until its end

            device.Click("right_imgbtn");                         // the end of the visit: its reasons, the summary, upload
            while (device.CurrentActivity is TaskList)
                device.Click("Confirm");
            device.Click("btnUpload");
            Assert.True(device.WaitFor(() => device.CurrentActivity is RouteSelection), device.Screen());
            string id = SQLiteAdapter.Instance.ExecuteScalar("SELECT ID FROM WF_TASKHEAD WHERE VISIT_ID = ? AND WORKFLOWID = '2'", new object[] { visit });
            Assert.Contains("\"11.90\"", SQLiteAdapter.Instance.ExecuteScalar("SELECT CONTENTJSON FROM WF_TASKDETAIL WHERE TASKHEADID = ? AND DETAILNO = '1'", new object[] { id }));
            Assert.True(device.WaitFor(() => app.Uploaded("WF_TASKHEAD", id) == "1", 30000));
        }

        // A request's detail opens on its status, a row a step in order (who, when, the step's state and comment); its detail
        // tab shows the last step's form with its values.
        [Fact]
        public void MyRequests_RequestDetail_StatusOfEachStep()
        {
            device.Click("Dec 09 08:00");                         // SR002's New cooler request, rejected by the manager
            Assert.IsType<RequestDetailActivity>(device.CurrentActivity);
            string status = device.Screen();
            Assert.Equal(3, status.Split("requeststatus_textview_status").Length - 1);
            string row = "requeststatus_textview_date TextView \"{0}\"\n  requeststatus_textview_name TextView \"{1}\"\n  requeststatus_textview_status TextView \"{2}\"\n  requeststatus_textview_result TextView \"{3}\"";
            int first = status.IndexOf(string.Format(row, "Dec 09 08:00", "Sam Okello", app.Text(Resource.String.request_status_step), ""));
            int second = status.IndexOf(string.Format(row, "Dec 09 10:00", "Peter Mugisha", app.Text(Resource.String.request_status_approved), "Kiosk sells well"));
            int third = status.IndexOf(string.Format(row, "Dec 09 12:00", "Grace Atim", app.Text(Resource.String.request_status_rejected), "No cooler left"));
            Assert.True(first > 0 && second > first && third > second, status);

            device.Click("Request detail");
            string detail = device.Screen();
            Assert.True(detail.IndexOf("\"Decision\"") < detail.IndexOf("\"Reject\"") && detail.IndexOf("\"Comment\"") < detail.IndexOf("\"No cooler left\""), detail);
        }

        // A request waiting for the user's group: one approved, one rejected, each refused while its decision is empty;
        // each step stored as processed with its decision, the request queued and uploaded.
        [Fact]
        public void ProcessRequests_ApproveOneRejectAnother_StoredAndQueued()
        {
            foreach (var request in new[] { new[] { "Dec 10 09:30", "8a0e7c52-0000-4000-8000-000000000001", "2", "Approve", "1" },
                                             new[] { "Dec 11 10:00", "8a0e7c52-0000-4000-8000-000000000002", "3", "Reject", "2" } })
            {
                device.Click(request[0]);
                device.Click("requeststatus_btn_process");
                Assert.IsType<ProcessFormActivity>(device.CurrentActivity);
                if (request[3] == "Approve")
                {
                    device.Click("right_imgbtn");                 // no decision yet (the request's own values are no decision)
                    Assert.Contains(app.Text(Resource.String.alert_dialog_required_field), device.DialogText());
                    device.Click("dialog_right_button");
                }
                device.Click(request[3]);
                device.Type("-#6", request[3] + " by SR002");
                if (request[3] == "Approve")
                {
                    device.Click("-#8");                          // the first of the form's two dates set, the second left as it is
                    var date = (Android.Widget.DatePicker)device.View("sfa_date_widget");
                    var time = (Android.Widget.TimePicker)device.View("sfa_time_widget");
                    device.WaitFor(() => { date.UpdateDate(2026, 11, 28); time.CurrentHour = new Java.Lang.Integer(9); time.CurrentMinute = new Java.Lang.Integer(15); return true; });
                    device.Click("dialog_right_button");
                }
                device.Click("right_imgbtn");
                Assert.True(device.WaitFor(() => device.CurrentActivity is MyRequestActivity), device.Screen());

                string content = SQLiteAdapter.Instance.ExecuteScalar("SELECT CONTENTJSON FROM WF_TASKDETAIL WHERE TASKHEADID = ? AND DETAILNO = ? AND STATUS = '1'", new object[] { request[1], request[2] });
                Assert.Contains("{\"ControlName\":\"Decision\",\"ControlValue\":\"" + request[4] + "\"}", content);
                Assert.Contains(request[3] + " by SR002", content);
                if (request[3] == "Approve")
                {
                    Assert.Contains("{\"ControlName\":\"Collect on\",\"ControlValue\":\"2026-12-28 09:15 AM\"}", content);
                    Assert.DoesNotContain("{\"ControlName\":\"Return on\",\"ControlValue\":\"2026-12-28", content);
                }
                Assert.Equal("12", SQLiteAdapter.Instance.ExecuteScalar("SELECT TYPE FROM SYNC_DATA_QUEUE WHERE KEY_VALUE = ?", new object[] { request[1] }));
                Assert.Contains(request[3] + " by SR002", app.ServerScalar("SELECT GROUP_CONCAT(ROW_DATA) FROM SYNC_UPLOADS WHERE NAME = 'WF_TASKDETAIL'"));
            }
        }

        // A request type's design whose request step goes on to a step it does not hold is refused when sent,
        // with the save error, and nothing is stored or queued.
        [Fact]
        public void NewRequest_BrokenDesign_RefusedNothingStored()
        {
            string heads = SQLiteAdapter.Instance.ExecuteScalar("SELECT COUNT(*) FROM WF_TASKHEAD");
            device.Click("request_view_new_button");
            device.Click("Broken design");
            device.Click("dialog_right_button");
            device.Type("-#9", "12.00");                          // the new price (the product list keeps its first)
            device.Click("right_imgbtn");
            Assert.Contains(app.Text(Resource.String.msg_save_error), device.DialogText());
            Assert.Equal(heads, SQLiteAdapter.Instance.ExecuteScalar("SELECT COUNT(*) FROM WF_TASKHEAD"));
        }
    }
}
