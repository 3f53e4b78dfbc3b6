using System.Reflection;
using Android.Widget;
using AndroidHost;
using taldaLor.SFA.Android;
using taldaLor.SFA.Android.Src.Visit;
using taldaLor.SFA.Shared.SQLite;
using Xunit;
using SfaApp = taldaLor.SFA.Shared.Utility.App;

namespace SFAApp.Tests
{
    /// <summary>Issue 12: route selection and its map, check-in at a customer, customers, sync log and order status.</summary>
    [Collection("app")]
    public class VisitCustomerRouteTests
    {
        readonly AppFixture app;
        readonly Device device;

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

        int Rows(string list) { return ((ListView)device.View(list)).Count; }

        void Search(string list, string text, int rows)
        {
            device.Type("search_edittext", text);
            Assert.True(device.WaitFor(() => Rows(list) == rows, 10000), device.Screen());
        }

        // Job 2: today's route (customers 1001, 1002) and the off-route list of all the user's customers, each searched; the
        // map shows one marker per route customer and the device; a scan of a customer's barcode (CT50 laser scanner) opens it.
        [Fact]
        public void Route_TodayOffRouteSearchMapAndBarcode()
        {
            string model = device.Model;
            device.Model = "CT50";
            try
            {
                HomeEntryTests.OpenModule(device, "Route");
                Assert.IsType<RouteSelection>(device.CurrentActivity);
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
                Assert.True(device.WaitFor(() => device.Screen().Contains("\"camera "), 20000), device.Screen());
                string map = device.Screen();
                Assert.Contains("\"0001001\"", map);
                Assert.Contains("\"0001002\"", map);
                Assert.Contains("\"location\"", map);
                Assert.DoesNotContain("\"0001003\"", map);
                device.Back();

                device.Scan("6900000010035");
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

        // Job 3: a route customer opens on its pages (details, coolers, open AR); the pricing service prepares it (its 1004
        // reply); in store, with the reason for not scanning, starts the visit and opens the visit's tasks.
        [Fact]
        public void CheckIn_CustomerPagesPricingPreparedAndVisitStarts()
        {
            HomeEntryTests.OpenModule(device, "Route");
            device.ClickRow("onRouteTabId", 1);
            var info = Assert.IsType<VisitCustomerInfoActivity>(device.CurrentActivity);
            string details = device.Screen();
            Assert.Contains("\"Mama & Sons | Wholesale <Main>\"", details);
            Assert.Contains("\"Wholesale\"", details);
            device.Click("Coolers");
            Assert.Equal(2, Rows("Lv_visitNote"));
            Assert.Contains("RF2002", device.Screen());
            device.Click("Open AR");
            Assert.Equal("1250.00", ((TextView)device.View("AROpenBalance")).Text);
            Assert.Equal(2, Rows("ARInvoices"));
            FieldInfo loaded = typeof(VisitCustomerInfoActivity).GetField("customer_loaded", BindingFlags.NonPublic | BindingFlags.Instance);
            Assert.True(device.WaitFor(() => (bool)loaded.GetValue(info), 20000));

            device.Click("btInStore");
            Assert.Contains("Barcode missing", device.DialogText());
            device.Click("dialog_right_button");
            Assert.True(device.WaitFor(() => device.CurrentActivity is TaskList, 20000), device.Screen());
            Assert.Equal("1002", SfaApp.VisitInfo.CUSTOMER_ID);
            Assert.Equal("B01", SfaApp.VisitInfo.INBARCODE_NOSCAN_REASON);
            Assert.Equal("Lakeside Stores", SfaApp.VisitCustomerInfo.CHAINS_DESCRIPTION);
        }
    }
}
