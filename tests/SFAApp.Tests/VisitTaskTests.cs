using System;
using System.IO;
using System.Linq;
using AndroidHost;
using Android.Widget;
using taldaLor.SFA.Android.Src.Visit;
using taldaLor.SFA.Android.Src.Red;
using taldaLor.SFA.Android;
using taldaLor.SFA.Android.Src.Survey;
using taldaLor.SFA.Shared.DAL;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.Utility;
using taldaLor.SFA.Shared.SQLite;
using Xunit;
using SfaApp = taldaLor.SFA.Shared.Utility.App;

namespace SFAApp.Tests
{
    /// <summary>The visit's tasks (coolers, red, stock count, photos, survey) and the end of the visit.</summary>
    [Collection("app")]
    public class VisitTaskTests
    {
        readonly AppFixture app;
        readonly Device device;

        public VisitTaskTests(AppFixture app)
        {
            this.app = app;
            device = app.Device;
            device.Stop();
            device.Launch();
        }

        // Logs in and checks in at the customer as VisitCustomerInfoActivity.StartVisit does (a user: Route or Customers,
        // the customer, check in), then opens the task list it starts.
        TaskList CheckIn(string customerId, bool hold = false)
        {
            AppJobTests.LogIn(device, "SR002", "Pass#word2");
            AppJobTests.WaitForHome(device);
            SFALocalDataHelper.ClearVisitData();
            SfaApp.VisitCustomerInfo = new DAL_CUSTOMER().GetCustomer(customerId);
            SfaApp.VisitInfo = new VISITVIEW
            {
                VISIT_ID = IDHelper.GenerateVisitId(), CUSTOMER_ID = customerId, START_TIME = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                PERSON_ID = SfaApp.User.PersonID.ToString(), DIRTY = "1", END_TIME = string.Empty, LON = "32.58", LAT = "0.34",
                VISITTYPE = VisitTypeEnum.OnRouteInStoreVisit, CALLRESULT = string.Empty, UUID = Guid.NewGuid().ToString(),
                CALLDATE = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), NO_ORDER_REASON = string.Empty, IsHold = hold, NOTE = string.Empty,
            };
            var products = new DAL_PRODUCT();
            SfaApp.mustProducts = products.GetNeedPruductCustomer();
            SfaApp.Exclusion_product_sql = products.getExclusionProducts();
            SfaApp.CallType = "InStore";
            device.Start("TaskList");
            return Assert.IsType<TaskList>(device.CurrentActivity);
        }

        // The task list's next: the reasons asked (no cooler result, no order), the summary, upload; the route opens.
        internal static string EndVisit(AppFixture app)
        {
            Device device = app.Device;
            string visit = SfaApp.VisitInfo.VISIT_ID;
            device.Click("right_imgbtn");
            while (device.CurrentActivity is TaskList)
                device.Click("Confirm");
            Assert.IsType<VisitSummaryActivity>(device.CurrentActivity);
            device.Click("btnUpload");
            Assert.True(device.WaitFor(() => device.CurrentActivity is RouteSelection), device.Screen());
            Assert.True(device.WaitFor(() => app.Uploaded("UPLOADVISIT", visit) == "1", 30000));
            return visit;
        }

        internal static string Local(string sql, params object[] args) { return Convert.ToString(SQLiteAdapter.Instance.ExecuteScalar(sql, args)); }

        // The task groups of the configuration, each opening its screen; on a held visit a task is refused with its message.
        [Fact]
        public void Tasks_GroupsOpenTheirScreens_HeldVisitRefused()
        {
            CheckIn("1001");
            string screen = device.Screen();
            foreach (string group in new[] { "\"Order\"", "\"Stock count\"", "\"Cooler tracking\"", "\"Market survey\"", "\"Store audit\"", "\"New red\"" })
                Assert.Contains(group, screen);
            var tasks = new (Action open, Type screen)[]
            {
                (() => device.Click("Stock count"), typeof(StockCountActivity)), (() => device.Click("Cooler tracking"), typeof(VisitCtsCoolerActivity)),
                (() => device.ClickRow("listview", 8), typeof(GenerateRedRep)), (() => device.Click("New red"), typeof(GenerateRedCalculate)),
                (() => device.Click("Store audit"), typeof(SurveyQuestionPage)),
            };
            foreach (var task in tasks)
            {
                task.open();
                Assert.IsType(task.screen, device.CurrentActivity);
                device.Back();
                if (device.DialogText() != null) device.Click("dialog_right_button");   // leave without saving
                Assert.IsType<TaskList>(device.CurrentActivity);
            }

            device.Stop();
            device.Launch();
            CheckIn("1002", hold: true);
            device.Click("Stock count");
            Assert.IsType<TaskList>(device.CurrentActivity);
            Assert.Contains(app.Text(taldaLor.SFA.Android.Resource.String.TaskList_PleaseContinueStockCountMessage), device.DialogText());
        }

        // A result for each of the customer's two coolers (a second answer replaces the first), saved at the end
        // of the visit and uploaded.
        [Fact]
        public void Coolers_ResultForEachCooler_SavedAtEndOfVisit()
        {
            CheckIn("1002");
            device.Click("Cooler tracking");
            device.ClickRow("cts_cooler_list", 0);
            device.Click("Confirm");
            device.ClickRow("cts_cooler_list", 1);
            device.Click("Confirm");
            device.ClickRow("cts_cooler_list", 1);
            device.Click("Has issues");
            device.Click("Confirm");
            Assert.Contains("EQ-2001 Visi 400 - Normal", device.Screen());
            Assert.Contains("EQ-2002 Visi 800 - Has issues", device.Screen());
            device.Back();

            string visit = EndVisit(app);
            Assert.Equal("1", Local("SELECT IS_NORMAL FROM CTS_Result WHERE VISIT_ID = ? AND EQUIPMENT_NO = 'EQ-2001'", visit));
            Assert.Equal("0", Local("SELECT IS_NORMAL FROM CTS_Result WHERE VISIT_ID = ? AND EQUIPMENT_NO = 'EQ-2002'", visit));
            Assert.True(device.WaitFor(() => app.Uploaded("CTS_RESULT", visit) == "2", 30000));
        }

        // The red measures ticked (the new red's score as they are ticked), saved at the end of the visit and uploaded.
        [Fact]
        public void Red_MeasuresSavedAtEndOfVisit()
        {
            CheckIn("1002");
            device.Click("New red");
            device.Click("Action item 1");
            device.Click("Action item 3");
            Assert.Equal("Score 20%", ((TextView)device.View("red_score")).Text);
            device.Click("right_imgbtn");
            Assert.IsType<TaskList>(device.CurrentActivity);
            Assert.True(SfaApp.IsVisitRedOperation);

            string visit = EndVisit(app);
            Assert.Equal("1|0|1|0", Local("SELECT ACTIONITEM1_VALUE || '|' || ACTIONITEM2_VALUE || '|' || ACTIONITEM3_VALUE || '|' || ACTIONITEM10_VALUE FROM Red_Transaction WHERE VISIT_ID = ?", visit));
            Assert.True(device.WaitFor(() => app.Uploaded("Red_Transaction", "0001002") == "1", 30000));
        }

        // Counts of two products on the brand and pack pages (cases; units made into cases), saved at the end of the visit.
        [Fact]
        public void StockCount_TwoProductsByPages_Saved()
        {
            CheckIn("1002");
            device.Click("Stock count");
            device.Click("dropdown_button_brand");
            device.Click("Cola");
            Assert.Equal(2, ((ListView)device.View("listview")).Count);
            device.Click("Brands");
            device.Type("editCS", "3");
            device.Click("Packs");
            device.Type("editEA#2", "30");
            device.Click("Must have");
            Assert.Contains("\"3.00\"", device.Screen());
            Assert.Contains("\"2.50\"", device.Screen());   // 30 units of 12 a case
            device.Click("right_imgbtn");
            Assert.IsType<TaskList>(device.CurrentActivity);

            string visit = EndVisit(app);
            Assert.Equal("2", Local("SELECT COUNT(*) FROM STORE_INVENTORY WHERE VISIT_ID = ?", visit));
            Assert.True(device.WaitFor(() => app.Uploaded("STORE_INVENTORY", visit) == "2", 30000));
        }

        // Two photos taken with the camera (host images), one viewed large, stored with the visit and their files
        // uploaded to the file service.
        [Fact]
        public void Photos_TwoTaken_ViewedLarge_StoredAndUploaded()
        {
            CheckIn("1001");
            device.Click("Store audit");
            device.Click("cameraImageView");
            Assert.IsType<VisitPhotoActivity>(device.CurrentActivity);
            string shelf = Path.Combine(app.Home, "shelf.jpg"), cooler = Path.Combine(app.Home, "cooler.jpg");
            File.WriteAllBytes(shelf, new byte[] { 0xFF, 0xD8, 0xFF, 0xE0, 1, 2, 3, 0xFF, 0xD9 });
            File.WriteAllBytes(cooler, new byte[] { 0xFF, 0xD8, 0xFF, 0xE0, 4, 5, 6, 7, 0xFF, 0xD9 });
            device.Photo(shelf);
            device.Click("btnCapture");
            device.Photo(cooler);
            Assert.Contains("\"Photo # 2\"", device.Screen());
            device.Click("image");
            Assert.IsType<VisitLargeImageModeActivity>(device.CurrentActivity);
            Assert.Equal("Shelf", ((TextView)device.View("textType2")).Text);
            Assert.True(device.WaitFor(() => ((ImageView)device.View("imageView1")).Drawable != null), device.Screen());
            device.Back();
            device.Click("right_imgbtn");
            Assert.IsType<SurveyQuestionPage>(device.CurrentActivity);
            device.Back();
            device.Click("Cancel");   // leaves the survey unanswered
            Assert.IsType<TaskList>(device.CurrentActivity);

            string visit = EndVisit(app);
            Assert.Equal("2", Local("SELECT COUNT(*) FROM CUSTOMER_PHOTO WHERE VISIT_ID = ?", visit));
            string photos = Path.Combine(app.Uploads, "photos");
            Assert.True(device.WaitFor(() => Directory.Exists(photos) && Directory.GetFiles(photos).Count(f => new FileInfo(f).Length == 10) == 1, 30000));
            Assert.True(device.WaitFor(() => Local("SELECT COUNT(*) FROM CUSTOMER_PHOTO WHERE VISIT_ID = ? AND NEEDTOUPLOAD = '1'", visit) == "0", 30000));
            Assert.True(device.WaitFor(() => app.Uploaded("CUSTOMER_PHOTO", visit) == "2", 30000));
        }

        // A profile's questions of each kind answered (radio, check, text, number), the score as they are answered,
        // then the summary with the score and the chart of the groups.
        [Fact]
        public void Survey_EachKindOfQuestion_ScoreAndSummaryChart()
        {
            CheckIn("1001");
            device.Click("Store audit");
            device.Click(" Partly");
            device.Click(" Cola");
            device.Click(" Water");
            Assert.Equal("5.5/10", ((TextView)device.View("Score_text")).Text);
            device.Click("Shelf");
            device.Type("-#4", "Facings low");   // text
            device.Type("-#6", "2");             // number
            device.Click("right_imgbtn");
            Assert.IsType<SurveySummaryActivity>(device.CurrentActivity);
            var chart = (MyterritoryMycoachingSummaryChart)device.View("surveysummary");
            Assert.Equal(new[] { "Display 55%", "Shelf 0%" }, chart.ListFans.Select(f => f.Name + " " + f.Description));
            Assert.Equal("6", chart.CenterLeftDescription);
            Assert.Contains("+ 5.5", ((TextView)device.View("last_time")).Text);
            device.Click("right_imgbtn");
            Assert.IsType<TaskList>(device.CurrentActivity);

            string visit = EndVisit(app);
            Assert.Equal("5.5", Local("SELECT Score FROM Trans_MeasureTransactionSummary WHERE VISIT_ID = ?", visit));
            Assert.Equal("Facings low|2", Local("SELECT group_concat(ItemValue, '|') FROM Trans_MeasureTransactionDetail WHERE VISIT_ID = ? AND ItemId IN ('3', '4')", visit));
            Assert.True(device.WaitFor(() => app.Uploaded("TRANS_MEASURETRANSACTIONSUMMARY", visit) == "1", 30000));
        }

        // The end of a visit with no task done: the no-cooler reason, then the no-order reason, the summary, upload;
        // the visit is stored, queued and uploaded by the sync with its reasons.
        [Fact]
        public void EndOfVisit_ReasonsSummary_StoredQueuedAndUploaded()
        {
            CheckIn("1002");
            device.Click("right_imgbtn");
            Assert.Contains("\"No cooler reason\"", device.Screen());
            device.Click("Confirm");
            Assert.Contains("\"No order reason\"", device.Screen());
            device.Click("Owner absent");
            device.Click("Confirm");
            Assert.IsType<VisitSummaryActivity>(device.CurrentActivity);
            Assert.Equal("Mama & Sons | Wholesale <Main>", ((TextView)device.View("txbCustomerName")).Text);
            Assert.Contains("Owner absent", ((TextView)device.View("txbOrderCount")).Text);
            string visit = SfaApp.VisitInfo.VISIT_ID;
            device.Click("btnUpload");
            Assert.True(device.WaitFor(() => device.CurrentActivity is RouteSelection), device.Screen());

            Assert.Equal("K01|N02", Local("SELECT NO_COOLER_REASON || '|' || NO_ORDER_REASON FROM VISIT WHERE VISIT_ID = ? AND END_TIME <> ''", visit));
            Assert.Equal("1", Local("SELECT COUNT(*) FROM SYNC_DATA_QUEUE WHERE KEY_VALUE = ?", visit));
            Assert.True(device.WaitFor(() => app.Uploaded("UPLOADVISIT", visit) == "1", 30000));
            Assert.Equal("1", app.ServerScalar("SELECT COUNT(*) FROM SYNC_UPLOADS WHERE NAME = 'UPLOADVISIT' AND ROW_DATA LIKE '%" + visit + "%K01%'"));
        }

        // Stock count rests on: leaving with a must-have product (CC300 for 1002) uncounted asks first; No stays.
        [Fact]
        public void StockCount_MustHaveUncounted_AsksBeforeLeaving()
        {
            CheckIn("1002");
            device.Click("Stock count");
            device.Click("Brands");
            device.Type("editCS#2", "4");
            device.Click("right_imgbtn");
            Assert.Contains(app.Text(taldaLor.SFA.Android.Resource.String.sMustToHaveNotCounted), device.DialogText());
            device.Click("No");
            Assert.IsType<StockCountActivity>(device.CurrentActivity);
            device.Click("right_imgbtn");
            device.Click("Yes");
            Assert.IsType<TaskList>(device.CurrentActivity);
            Assert.Equal("FA500", Assert.Single(SfaApp.StockCountViewList).CODE);
        }

        // Survey rests on: a group with a required question unanswered stops the summary with its message.
        [Fact]
        public void Survey_RequiredQuestionUnanswered_Refused()
        {
            CheckIn("1001");
            device.Click("Store audit");
            device.Click(" Yes");
            device.Click("right_imgbtn");
            Assert.Contains("Please answer the questions of Shelf count", device.DialogText());
            device.Click("OK");
            Assert.IsType<SurveyQuestionPage>(device.CurrentActivity);
        }
    }
}
