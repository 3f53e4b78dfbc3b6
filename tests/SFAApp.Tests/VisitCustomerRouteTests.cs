/*
 * Exercises route selection, its map, barcode scanning, customer check-in, visit cancelling, the
 * sync log, customer editing and order status on the running app. Each test restarts the app, sets
 * the device position and logs in as SR002, so every test starts at home. `OpenRouteCustomer`,
 * `ShowAllVisitStatuses` and `Search` bring a single route customer onto the screen and open it.
 * Results are checked on screen, in the app's shared `SfaApp` visit state, in the local SQLite
 * database and in the server's SYNC_UPLOADS table through `ServerScalar`. Other tests visit the
 * same customers, so route lists first show every visit status.
 */
using System.Reflection;
using Android.Support.V4.View;
using Android.Widget;
using AndroidHost;
using taldaLor.SFA.Android;
using taldaLor.SFA.Android.Src.Common;
using taldaLor.SFA.Android.Src.Visit;
using taldaLor.SFA.Shared.DAL;
using taldaLor.SFA.Shared.SQLite;
using taldaLor.SFA.Shared.Sync;
using taldaLor.SFA.Shared.Utility;
using Xunit;
using SfaApp = taldaLor.SFA.Shared.Utility.App;

namespace SFAApp.Tests
{
    /// <summary>Route selection and its map, check-in at a customer, customers, sync log and order status.</summary>
    [Collection("app")]
    public class VisitCustomerRouteTests
    {
        /// <summary>
        /// The collection fixture, used for resource texts and to query the server's database.
        /// </summary>
        readonly AppFixture app;
        readonly Device device;

        /// <summary>
        /// The position is set before login so screens that read the device's location already have
        /// it.
        /// </summary>
        public VisitCustomerRouteTests(AppFixture app)
        {
            this.app = app;
            device = app.Device;
            device.Stop();
            device.Launch();
            device.SetPosition("0.34 32.58");
            AppJobTests.LogIn(device, "SR002", "Pass#word2");
            AppJobTests.WaitForHome(device);
        }

        /// <summary>
        /// Counts the adapter's items, not the visible child views, so rows scrolled off screen are
        /// counted too.
        /// </summary>
        int Rows(string list) { return ((ListView)device.View(list)).Count; }

        /// <summary>
        /// Searches run asynchronously; the wait polls for up to 10 s until the list holds the
        /// expected count and dumps the screen on failure.
        /// </summary>
        void Search(string list, string text, int rows)
        {
            device.Type("search_edittext", text);
            Assert.True(device.WaitFor(() => Rows(list) == rows, 10000), device.Screen());
        }

        // Opens the route, shows every visit status (other tests visit these customers), and the one customer found.
        void OpenRouteCustomer(string search)
        {
            // Fails unless the search finds exactly one customer, so the row clicked is the one
            // searched for.
            HomeEntryTests.OpenModule(device, "Route");
            ShowAllVisitStatuses();
            Search("onRouteTabId", search, 1);
            device.ClickRow("onRouteTabId", 0);
            // A customer already visited asks to confirm a revisit first; the dialog is accepted
            // only when it shows that message.
            if (device.DialogText() != null && device.DialogText().Contains(app.Text(Resource.String.confirm_revisit_message)))
                device.Click("dialog_right_button");
            Assert.IsType<VisitCustomerInfoActivity>(device.CurrentActivity);
        }

        /// <summary>
        /// The first item of the visit status filter is the one that lists customers of every
        /// status.
        /// </summary>
        void ShowAllVisitStatuses()
        {
            device.Click("visitstatus_spinner_button");
            device.ClickRow("quickitem", 0);
        }

        // Today's route (customers 1001, 1002) and the off-route list of all the user's customers, each searched; the
        // map shows one marker per route customer and the device; a scan of a customer's barcode (CT50 laser scanner) opens it,
        // an unknown barcode is refused with its message.
        [Fact]
        public void Route_TodayOffRouteSearchMapAndBarcode()
        {
            // The model is saved so the finally block can restore it, because the device is shared
            // with the other tests.
            string model = device.Model;
            // Set before the route opens, so the screen gets the CT50 laser scanner the later
            // scans need.
            device.Model = "CT50";
            try
            {
                HomeEntryTests.OpenModule(device, "Route");
                Assert.IsType<RouteSelection>(device.CurrentActivity);
                ShowAllVisitStatuses();
                // All statuses are shown first, so both route customers are counted whatever
                // visits other tests made.
                Assert.Equal(2, Rows("onRouteTabId"));
                Search("onRouteTabId", "Jinja", 1);
                Assert.Contains("Mama & Sons | Wholesale <Main> (0001002)", device.Screen());

                device.Click(app.Text(Resource.String.offroute_tab));
                Assert.Equal(3, Rows("offRouteTabId"));
                Search("offRouteTabId", "Lake", 1);
                Assert.Contains("Lakeview Kiosk (0001003)", device.Screen());

                device.Click(app.Text(Resource.String.onroute_tab));
                device.Click("right_imgbtn");
                Assert.IsType<RouteSelectionMapActivity>(device.CurrentActivity);
                // The map is ready once a camera entry appears on screen; only then are its
                // markers checked.
                Assert.True(device.WaitFor(() => device.Screen().Contains("\"camera "), 20000), device.Screen());
                string map = device.Screen();
                Assert.Contains("\"0001001\"", map);
                Assert.Contains("\"0001002\"", map);
                // A "location" marker stands for the device, beside one marker for each route
                // customer.
                Assert.Contains("\"location\"", map);
                // Customer 0001003 is off route only, so it has no marker.
                Assert.DoesNotContain("\"0001003\"", map);
                device.Back();

                // An unknown barcode only raises a toast and the route screen stays open.
                device.Scan("6900000099999");
                Assert.Contains(app.Text(Resource.String.warning_add_customer_for_no_customer_barcode), device.Toasts);
                Assert.IsType<RouteSelection>(device.CurrentActivity);
                device.Scan("6900000010035");
                // The scanned customer is not on today's route, so it opens as an off-route visit
                // with the scanned barcode kept.
                Assert.True(device.WaitFor(() => device.CurrentActivity is VisitCustomerInfoActivity, 10000), device.Screen());
                Assert.Equal("1003", SfaApp.CustomerId);
                Assert.Equal("OffRoute", SfaApp.VisitType);
                Assert.Equal("6900000010035", SfaApp.BarcodeInfo.INSTORE_SCAN_BARCODE);
            }
            finally
            {
                device.Model = model;
            }
        }

        // A route customer opens on its pages (details, coolers, open AR); the pricing service prepares it (its 1004
        // reply); in store, with the reason for not scanning, starts the visit (with its next call date) and opens the visit's tasks.
        [Fact]
        public void CheckIn_CustomerPagesPricingPreparedAndVisitStarts()
        {
            // "Jinja" finds customer 1002, Mama & Sons.
            OpenRouteCustomer("Jinja");
            var info = (VisitCustomerInfoActivity)device.CurrentActivity;
            string details = device.Screen();
            Assert.Contains("\"Mama & Sons | Wholesale <Main>\"", details);
            Assert.Contains("\"Wholesale\"", details);
            device.Click("Coolers");
            Assert.Equal(2, Rows("Lv_visitNote"));
            Assert.Contains("RF2002", device.Screen());
            device.Click("Open AR");
            Assert.Equal("1250.00", ((TextView)device.View("AROpenBalance")).Text);
            Assert.Equal(2, Rows("ARInvoices"));
            // The private flag is read by reflection; the wait lets the pricing preparation finish
            // before the flag is changed below.
            FieldInfo loaded = typeof(VisitCustomerInfoActivity).GetField("customer_loaded", BindingFlags.NonPublic | BindingFlags.Instance);
            Assert.True(device.WaitFor(() => (bool)loaded.GetValue(info), 20000));
            // a prepare request while the customer is not loaded is answered "not prepared" after 10 s
            loaded.SetValue(info, false);
            object[] reply = null;
            // The reply arrives on the "prepare-test" event named in the request; its Data is
            // captured for the assertion.
            var answer = new DSoft.Messaging.MessageBusEventHandler { EventId = "prepare-test", EventAction = (s, e) => reply = e.Data };
            DSoft.Messaging.MessageBus.Default.Register(answer);
            // The request carries the reply event id and a value of 3, which the answer echoes
            // back after the false.
            DSoft.Messaging.MessageBus.Default.Post(VisitCustomerInfoActivity.REQUEST_PREPARE_CUSTOMER_STATE_EVENT_ID, this, "prepare-test", 3);
            Assert.True(device.WaitFor(() => reply != null, 15000));
            // The handler is deregistered so it cannot catch replies meant for later tests.
            DSoft.Messaging.MessageBus.Default.DeRegister(answer);
            Assert.Equal(new object[] { false, 3 }, reply);
            // The flag is put back so the check-in below is not blocked.
            loaded.SetValue(info, true);

            // No barcode was scanned, so the in-store button asks for a reason first; confirming
            // records reason B01.
            device.Click("btInStore");
            Assert.Contains("Barcode missing", device.DialogText());
            device.Click("dialog_right_button");
            Assert.True(device.WaitFor(() => device.CurrentActivity is TaskList, 20000), device.Screen());
            Assert.Equal("1002", SfaApp.VisitInfo.CUSTOMER_ID);
            Assert.Equal("B01", SfaApp.VisitInfo.INBARCODE_NOSCAN_REASON);
            Assert.Equal("Lakeside Stores", SfaApp.VisitCustomerInfo.CHAINS_DESCRIPTION);
            // the next call: the route's first day (Monday) after today, none on a Monday
            int today = ((int)System.DateTime.Today.DayOfWeek + 6) % 7 + 1;
            // On any day but Monday the next call is the coming Monday, e.g. Wednesday adds 8-3 =
            // 5 days; on a Monday it is empty.
            Assert.Equal(today == 1 ? "" : System.DateTime.Today.AddDays(8 - today).ToString("yyyy-MM-dd"), SfaApp.VisitInfo.NextCallDate);
        }
    
        // A visit cancelled with its reason is written (a cancel visit of the off-route customer), queued and uploaded
        // to the server at once, and the route opens again.
        [Fact]
        public void CancelVisit_WithReason_WrittenAndUploaded()
        {
            HomeEntryTests.OpenModule(device, "Route");
            device.Click(app.Text(Resource.String.offroute_tab));
            // Row 2 of the off-route list is the customer whose visit is cancelled.
            device.ClickRow("offRouteTabId", 2);
            Assert.IsType<VisitCustomerInfoActivity>(device.CurrentActivity);
            // This button opens the cancel-visit dialog with its reasons.
            device.Click("btMap");
            Assert.Contains(app.Text(Resource.String.POPCancelVisit), device.DialogText());
            // The reason "No time" is stored as V02.
            device.Click("No time");
            device.Click("dialog_right_button");
            Assert.True(device.WaitFor(() => device.CurrentActivity is RouteSelection, 30000), device.Screen());
            string visit = SfaApp.VisitInfo.VISIT_ID;
            Assert.Equal("V02", SQLiteAdapter.Instance.ExecuteScalar("SELECT NO_ORDER_REASON FROM VISIT WHERE VISIT_ID = ?", new object[] { visit }));
            Assert.Equal(VisitTypeEnum.OffRouteCanceVisit, new DAL_VISIT().GetVisit(visit).VISITTYPE);
            // The visit id is joined into the server SQL directly; the upload must already be
            // there once the route screen is back.
            Assert.Contains("\"V02\"", app.ServerScalar("SELECT ROW_DATA FROM SYNC_UPLOADS WHERE KEY_VALUE = '" + visit + "' AND NAME = 'UPLOADVISIT'"));
        }

        // The sync log (second home page) lists the queued visit, its upload reaches the server and counts it, a
        // download follows; a held visit's row opens its tasks again with the held visit and customer.
        [Fact]
        public void SyncLog_QueuedRowUploaded_DownloadAgain_HeldRowOpensItsVisit()
        {
            // "Kampala Road" finds customer 1001, Kampala Corner Shop.
            OpenRouteCustomer("Kampala Road");
            device.Click("btInStore");
            device.Click("dialog_right_button");
            Assert.True(device.WaitFor(() => device.CurrentActivity is TaskList, 20000), device.Screen());
            // The visit as written at check-out, queued; and a second, held (as a hold at check-out queues it).
            var queued = SfaApp.VisitInfo;
            // An end time marks the visit as finished, as at check-out, before it is written and
            // queued.
            queued.END_TIME = queued.START_TIME;
            new DAL_VISIT().InsertVisit(queued);
            SyncDataQueue.Save(SyncDataTypeEnum.Visitor, queued.VISIT_ID, string.Empty);
            // The held visit is a copy of the stored one under a new id ending in "H".
            var held = new DAL_VISIT().GetVisit(queued.VISIT_ID);
            held.VISIT_ID = queued.VISIT_ID + "H";
            new DAL_VISIT().InsertVisit(held);
            // The extra arguments queue this visit on hold, so the upload below must skip it.
            SyncDataQueue.Save(SyncDataTypeEnum.Visitor, held.VISIT_ID, string.Empty, true, string.Empty);
            // The relaunch makes the sync log read the queue as just written.
            AppJobTests.RelaunchAsSR002(device);

            // The pager's current page is set inside WaitFor's lambda, which returns true at once,
            // so this moves home to its second page.
            device.WaitFor(() => { ((ViewPager)device.View("main_pager")).CurrentItem = 1; return true; });
            HomeEntryTests.OpenModule(device, "Sync log");
            Assert.IsType<SyncLogActivity>(device.CurrentActivity);
            // The row count is taken before upload and download, and must be the same after them.
            int rows = Rows("ListViewSynclog");
            Assert.Contains("Kampala Corner Shop", device.Screen());
            device.Click("btn_upload");
            Assert.True(device.WaitFor(() => device.DialogText() != null && device.DialogText().Contains("failed: 0"), 30000), device.Screen());
            device.Click("dialog_right_button");
            Assert.Contains(queued.VISIT_ID, app.ServerScalar("SELECT ROW_DATA FROM SYNC_UPLOADS WHERE KEY_VALUE = '" + queued.VISIT_ID + "' AND NAME = 'UPLOADVISIT'"));
            // The held visit must not reach the server: no upload row holds its id.
            Assert.Equal("0", app.ServerScalar("SELECT COUNT(*) FROM SYNC_UPLOADS WHERE KEY_VALUE = '" + held.VISIT_ID + "'"));

            device.Click("btn_update");
            Assert.True(device.WaitFor(() => device.DialogText() != null && device.DialogText().Contains(app.Text(Resource.String.UploadCompleted)), 60000), device.Screen());
            device.Click("dialog_right_button");
            Assert.Equal(rows, Rows("ListViewSynclog"));

            var queue = SyncDataQueue.Search(string.Empty);
            // The row clicked is assumed to match the hold entry's index in the whole queue, as
            // returned by Search with no filter.
            device.ClickRow("ListViewSynclog", queue.FindIndex(q => q.SyncStatus == SyncDataStatus.Hold));
            Assert.True(device.WaitFor(() => device.CurrentActivity is TaskList, 20000), device.Screen());
            Assert.True(SfaApp.VisitInfo.IsHold);
            Assert.Equal(held.VISIT_ID, SfaApp.VisitInfo.VISIT_ID);
            Assert.Equal("Kampala Corner Shop", SfaApp.VisitCustomerInfo.NAME);
        }
    
        // The customers (second home page), searched; a new customer is refused until its required fields are
        // filled, then stored and uploaded; a customer's contact is edited and uploaded.
        [Fact]
        public void Customers_ListSearchAddWithRequiredFieldsAndEdit()
        {
            // The new customer's location is taken from this position, so its latitude shows as
            // 0.31.
            device.SetPosition("0.31 32.6");
            device.WaitFor(() => { ((ViewPager)device.View("main_pager")).CurrentItem = 1; return true; });
            HomeEntryTests.OpenModule(device, "Customers");
            Assert.Equal(3, Rows("customer_listview"));
            Search("customer_listview", "Lake", 1);

            device.Click("right_imgbtn");
            device.Type("etName", "Hilltop Grocer");
            // With only a name the save is refused with the required-fields message.
            device.Click("right_imgbtn");
            Assert.Contains(app.Text(Resource.String.validationCheckCustomerMandatoryFields), device.DialogText());
            device.Click("dialog_right_button");
            device.Type("etStreet", "Hill Road");
            device.Type("etBarangay", "Kololo");
            device.Type("etCity", "Kampala");
            device.Type("etPostalCode", "256");
            device.Type("etFirstName", "Joan");
            device.Click("fl_image_position");
            Assert.True(device.WaitFor(() => ((TextView)device.View("tvLat")).Text == "0.31", 20000), device.Screen());
            device.Click("tvCallDate");
            device.Click("Monday");
            device.Click("Wednesday");
            device.Click("dialog_right_button");
            device.Click("right_imgbtn");
            Assert.True(device.WaitFor(() => device.DialogText() != null && device.DialogText().Contains(app.Text(Resource.String.save_success)), 30000), device.Screen());
            // The new customer's id is looked up by name, then matched against the server's upload
            // rows.
            string id = SQLiteAdapter.Instance.ExecuteScalar("SELECT UUID FROM CUSTOMERS_CONTACT WHERE NAME = ?", new object[] { "Hilltop Grocer" });
            Assert.Contains("Hilltop Grocer", app.ServerScalar("SELECT GROUP_CONCAT(ROW_DATA) FROM SYNC_UPLOADS WHERE KEY_VALUE = '" + id + "'"));
            device.Click("dialog_right_button");

            // Row 0 is customer 1003 (contact Ruth), whose edit is uploaded under key C1003.
            device.ClickRow("customer_listview", 0);
            Assert.IsType<VisitCustomerInfoActivity>(device.CurrentActivity);
            device.Click("right_imgbtn");
            Assert.Equal("Ruth", ((TextView)device.View("etFirstName")).Text);
            device.Type("etTelephone", "0414000003");
            device.Click("right_imgbtn");
            Assert.True(device.WaitFor(() => device.DialogText() != null && device.DialogText().Contains(app.Text(Resource.String.messageCustomerUpdateOK)), 30000), device.Screen());
            Assert.Contains("0414000003", app.ServerScalar("SELECT GROUP_CONCAT(ROW_DATA) FROM SYNC_UPLOADS WHERE KEY_VALUE = 'C1003'"));

            // a 3D customer saved without opening its call days keeps them (its routes 1 to 7), each time
            device.Click("dialog_right_button");
            Assert.True(device.WaitFor(() => device.CurrentActivity is VisitCustomerInfoActivity, 10000), device.Screen());
            device.Back();
            device.Type("search_edittext", "Mama");
            Assert.True(device.WaitFor(() => Rows("customer_listview") == 1 && device.Screen().Contains("Mama & Sons"), 10000), device.Screen());
            device.ClickRow("customer_listview", 0);
            // Saved twice without opening the call days; both uploads must keep every route day.
            for (int i = 0; i < 2; i++)
            {
                device.Click("right_imgbtn");
                device.Click("right_imgbtn");
                Assert.True(device.WaitFor(() => device.DialogText() != null && device.DialogText().Contains(app.Text(Resource.String.messageCustomerUpdateOK)), 30000), device.Screen());
                device.Click("dialog_right_button");
                Assert.True(device.WaitFor(() => device.CurrentActivity is VisitCustomerInfoActivity, 10000), device.Screen());
            }
            // $[4] is the fifth element of each CUSTOMERS upload for 1002; the two values are
            // joined with a space, one per save.
            Assert.Equal("1,2,3,4,5,6,7 1,2,3,4,5,6,7", app.ServerScalar("SELECT GROUP_CONCAT(json_extract(ROW_DATA, '$[4]'), ' ') FROM SYNC_UPLOADS WHERE KEY_VALUE = '1002' AND NAME = 'CUSTOMERS'"));
        }
    
        // The order status (second home page) lists today's orders, not yesterday's; an order opens on its header
        // (type, delivery date, figures) and its lines (with their prices).
        [Fact]
        public void OrderStatus_TodaysOrdersAndTheirLines()
        {
            device.WaitFor(() => { ((ViewPager)device.View("main_pager")).CurrentItem = 1; return true; });
            HomeEntryTests.OpenModule(device, "Order status");
            Assert.IsType<OrderStatusActivity>(device.CurrentActivity);
            string list = device.Screen();
            // SO-0002 is today's order and shows; SO-0000 is yesterday's and must not.
            Assert.Contains("\"SO-0002\"", list);
            Assert.DoesNotContain("SO-0000", list);
            device.Click("SO-0001");
            Assert.IsType<OrderStatusDetailActIvity>(device.CurrentActivity);
            Assert.Equal("Orders", ((TextView)device.View("txtOrderType")).Text);
            // Order SO-0001 is expected for delivery tomorrow, so the date is computed from today.
            Assert.Equal(System.DateTime.Today.AddDays(1).ToString("yyyy-MM-dd"), ((TextView)device.View("txtDeliveryDate")).Text);
            Assert.Equal("42.48", ((TextView)device.View("txtTotalAmount")).Text);
            device.Click(app.Text(Resource.String.Order_Deatail_TabDetail));
            Assert.Equal(1, Rows("listProduct"));
            // "#2" picks the second view with this id on the detail page.
            Assert.Equal("CC300 - Cola 300ml RGB 24", ((TextView)device.View("txbOrderProduct#2")).Text);
            Assert.Equal("3", ((TextView)device.View("txbOrderORD")).Text);
            Assert.Equal("36.00", ((TextView)device.View("txbOrderPRICE")).Text);
        }
    }
}
