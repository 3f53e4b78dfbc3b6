using System.IO;
using System.Linq;
using Android.Bluetooth;
using Android.Content;
using Android.Widget;
using AndroidHost;
using taldaLor.SFA.Android;
using taldaLor.SFA.Android.Src.Visit;
using taldaLor.SFA.Shared.Utility;
using SfaApp = taldaLor.SFA.Shared.Utility.App;
using Xunit;

namespace SFAApp.Tests
{
    /// <summary>Orders of a visit, priced by the pricing service, their receipt, and my orders from home.</summary>
    [Collection("app")]
    public class VisitOrderTests
    {
        readonly Device device;
        readonly AppFixture app;

        public VisitOrderTests(AppFixture app)
        {
            this.app = app;
            device = app.Device;
            AppJobTests.RelaunchAsSR002(device);
            // a day whose route customers have no visit yet (the route lists the customers not visited today)
            taldaLor.SFA.Shared.SQLite.SQLiteAdapter.Instance.Execute("DELETE FROM VISIT");
        }

        // The customer opened from the route (its screen binds the pricing service and prepares the customer), then the
        // visit state the check-in sets (VisitCustomerInfoActivity.Store, in store) and its task list.
        void CheckIn(int routeRow)
        {
            HomeEntryTests.OpenModule(device, "Route");
            device.ClickRow(null, routeRow);
            Assert.IsType<VisitCustomerInfoActivity>(device.CurrentActivity);
            device.WaitFor(() =>
            {
                var visit = (VisitCustomerInfoActivity)device.CurrentActivity;
                visit.StartVisit("InStore", VisitTypeEnum.OnRouteInStoreVisit);
                SfaApp.CallType = "InStore";
                visit.StartActivity(new Intent().SetClass(visit, typeof(TaskList)));
                return true;
            });
            device.Settle();
            Assert.IsType<TaskList>(device.CurrentActivity);
        }

        // From the task list: an order with no promotion chosen, 10 cases of Cola 300 and 2 cases 6 units of Orange 500.
        void EnterOrder()
        {
            device.Click("Orders");
            device.Click("dialog_right_button");          // not counting the stock first
            Assert.IsType<OrderPromotionChooseActivity>(device.CurrentActivity);
            device.Click("right_imgbtn");
            Assert.IsType<OrdersActivity>(device.CurrentActivity);
            device.Type("et_cs", "10");
            device.Type("et_cs#2", "2");
            device.Type("et_ea#2", "6");
            device.Click("right_imgbtn");
            Assert.IsType<OrdersSummaryActivity>(device.CurrentActivity);
        }

        string Text(string id) { return ((TextView)device.View(id)).Text; }

        // The summary's order priced by the pricing service.
        void Price()
        {
            device.Click("order_summary_price_calc");
            Assert.True(device.WaitFor(() => Text("order_summary_sales_text") != "", 30000), device.Screen());
        }

        // A new order of two products; the summary is priced by the pricing service (through the check-in screen's
        // prepared customer on the message bus) on the data the login synced; Next keeps the order for the visit, whose end saves
        // it, queued with the visit, and the sync uploads it.
        [Fact]
        public void NewOrder_PricedByThePricingService_KeptForTheVisit()
        {
            CheckIn(1);
            EnterOrder();
            Price();
            // 10 CS x 12.00 less 5% = 114.00, 2.5 CS x 9.60 = 24.00; tax 18% of the net, excise 2% of the price
            Assert.Equal("24.84", Text("order_summary_tax_text"));
            Assert.Equal("-6", Text("order_summary_discount_text"));
            Assert.Equal("165.72", Text("order_summary_sales_text"));
            Assert.True(device.WaitFor(() => device.Screen().Contains("order_search_products_content_nst TextView \"136.92\""), 5000), device.Screen());

            device.Click("orders_summary_next");
            Assert.IsType<TaskList>(device.CurrentActivity);
            var order = SfaApp.OrderViewList.Single();
            Assert.Equal("0", order.Orderheaderview.OrderType);
            Assert.Equal("24.84", order.Orderheaderview.PE_TAX);
            Assert.Equal(new[] { "501 CS 10", "502 CS 2", "502 EA 6" },
                order.Orderlineviews.Select(l => l.Product_ID + " " + l.UOM_code + " " + l.Quantity_Ordered).OrderBy(s => s));

            // the end of the visit saves the order, queued with the visit, and the sync uploads it
            string visit = VisitTaskTests.EndVisit(app);
            string number = order.Orderheaderview.Order_NO;
            Assert.Equal("3", VisitTaskTests.Local("SELECT COUNT(*) FROM ORDERLINE WHERE ORDER_NO = ? AND VISIT_ID = ?", number, visit));
            Assert.True(device.WaitFor(() => app.ServerScalar("SELECT COUNT(*) FROM SYNC_UPLOADS WHERE NAME = 'UPLOADORDERLINE' AND KEY_VALUE = '" + visit + "' AND ROW_DATA LIKE '%" + number + "%'") == "3", 30000));
            Assert.Contains("\"1002\"", app.ServerScalar("SELECT ROW_DATA FROM SYNC_UPLOADS WHERE NAME = 'UPLOADORDERHEADER' AND ROW_DATA LIKE '%" + number + "%24.84%165.72%'"));
            TakeOff(number);
        }

        // The device's day as the other tests know it: the stored orders taken off (the home screens count today's orders).
        static void TakeOff(params string[] numbers)
        {
            foreach (string table in new[] { "ORDERLINE", "ORDERHEADER" })
                foreach (string number in numbers)
                    taldaLor.SFA.Shared.SQLite.SQLiteAdapter.Instance.Execute("DELETE FROM " + table + " WHERE ORDER_NO = ?", new object[] { number });
        }

        // A promotion chosen on a line's icon (Cola 300's, grey while none is chosen) stays on the line into the order.
        [Fact]
        public void Promotion_ChosenOnALinesIcon_KeptOnTheOrder()
        {
            CheckIn(1);
            OpenOrder("Orders");
            device.Click("iv_promotion");
            Assert.IsType<OrderPromotionChooseActivity>(device.CurrentActivity);
            device.Click("Promotions");                 // the pilot tab opens first
            device.Click("radio_button");
            device.Click("right_imgbtn");
            Assert.IsType<OrdersActivity>(device.CurrentActivity);
            device.Type("et_cs", "10");
            device.Click("right_imgbtn");
            Assert.IsType<OrdersSummaryActivity>(device.CurrentActivity);
            Assert.Contains("order_search_products_header_promotion TextView \"Cola 300 10+1\"", device.Screen());
            device.Click("orders_summary_next");
            var line = SfaApp.OrderViewList.Single().Orderlineviews.Single();
            Assert.Equal("501 PR01", line.Product_ID + " " + line.Promotion_id);
        }

        // The priced order's receipt to a paired PB31 printer, in its layout, as many copies as entered.
        [Fact]
        public void Receipt_PrintedToThePairedPrinter()
        {
            string address = "00:11:22:33:44:31";
            BluetoothAdapter.DefaultAdapter.AddBondedDevice("PB31 0042", address);
            CheckIn(1);
            EnterOrder();
            Price();
            device.Click("order_summary_print");
            var list = (ListView)device.View("list");
            int row = Enumerable.Range(0, list.ChildCount).First(i => ((TextView)list.GetChildAt(i).FindViewById(Resource.Id.name)).Text == "PB31 0042");
            device.Click("check#" + (row + 1));
            device.Type("numberOfCopies", "2");
            device.Click("Print");
            Assert.True(device.WaitFor(() => File.Exists(BluetoothSocket.JobFile(address)) && Job(address).Contains("{LP}"), 30000), device.Screen());
            string job = Job(address);
            Assert.StartsWith("EZ{PRINT,QUANTITY2:@48,120:PB107|ORDER CONFIRMATION|", job);    // PB31's layout, 2 copies
            Assert.Contains("|Mama & Sons | Wholesale <Main>|", job);
            Assert.Contains("|KLA-R07|", job);
            Assert.Contains("|CC300|", job);
            Assert.Contains("|136.92|", job);
            Assert.Contains("|Total Amount:|", job);
            Assert.Contains("|165.72|", job);
        }

        static string Job(string address)
        {
            using (var file = new FileStream(BluetoothSocket.JobFile(address), FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var reader = new StreamReader(file))
                return reader.ReadToEnd();
        }

        // From the order summary, Add offers the configured order types; a trade return lists the returnable products
        // (units only), each with its reason, and joins the visit's orders as a second page; the visit's end stores and uploads it.
        [Fact]
        public void TradeReturn_FromTheOrderTypes()
        {
            CheckIn(1);
            EnterOrder();
            Price();
            device.Click("orders_summary_add");
            string types = device.DialogText();
            Assert.Contains("Order\nTrade return\nSampling\nEmpty Returns", types);
            device.Click("Trade return");
            device.Click("dialog_right_button");
            Assert.IsType<OrderPromotionChooseActivity>(device.CurrentActivity);
            device.Click("right_imgbtn");
            Assert.IsType<OrdersActivity>(device.CurrentActivity);
            device.Type("et_ea", "12");
            device.Click("et_returnreason");
            device.Click("Damaged");                       // the first reason (the list's first entry is none)
            device.Click("dialog_right_button");
            device.Click("right_imgbtn");
            Assert.IsType<OrdersSummaryActivity>(device.CurrentActivity);
            string screen = device.Screen();
            Assert.Contains("orderheader_order_type TextView \"Trade return\"", screen);
            Assert.Contains("order_search_products_header_reasonName TextView \"Damaged\"", screen);
            Assert.Equal(new[] { "0", "1" }, SfaApp.OrderViewList.Select(o => o.Orderheaderview.OrderType));
            var line = SfaApp.OrderViewList[1].Orderlineviews.Single();
            Assert.Equal("501 EA 12 R01", line.Product_ID + " " + line.UOM_code + " " + line.Quantity_Ordered + " " + line.ReasonCode);

            // the end of the visit stores the return line with its reason, and the sync uploads it
            string[] numbers = SfaApp.OrderViewList.Select(o => o.Orderheaderview.Order_NO).ToArray();
            Price();
            device.Click("orders_summary_next");
            string visit = VisitTaskTests.EndVisit(app);
            Assert.Equal("R01", VisitTaskTests.Local("SELECT REASONCODE FROM ORDERLINE WHERE ORDER_NO = ? AND VISIT_ID = ?", numbers[1], visit));
            Assert.True(device.WaitFor(() => app.ServerScalar("SELECT COUNT(*) FROM SYNC_UPLOADS WHERE NAME = 'UPLOADORDERLINE' AND ROW_DATA LIKE '%" + numbers[1] + "%\"R01\"%'") == "1", 30000));
            TakeOff(numbers);
        }

        // With the first of two pages deleted, the page left calculates its own order.
        [Fact]
        public void SummaryPage_FirstDeleted_PageLeftPricesItsOrder()
        {
            CheckIn(1);
            EnterOrder();
            device.Click("orders_summary_add");
            device.Click("Trade return");
            device.Click("dialog_right_button");
            device.Click("right_imgbtn");
            device.Type("et_ea", "12");
            device.Click("et_returnreason");
            device.Click("Damaged");
            device.Click("dialog_right_button");
            device.Click("right_imgbtn");
            device.Click("Normal # 1");
            device.Click("orders_summary_delete");
            device.Click("dialog_right_button");
            Assert.Equal(new[] { "1" }, SfaApp.OrderViewList.Select(o => o.Orderheaderview.OrderType));
            Price();
        }

        // An order type the Add dialog names (code "Sample Order", shown "Sample order") opens its order.
        [Fact]
        public void SampleOrder_FromTheOrderTypes()
        {
            string sql = "UPDATE SFACODEDESC SET CODEDESC = ? WHERE CODECATEGORY = 'OrderType' AND CODEVALUE = '3'";
            taldaLor.SFA.Shared.SQLite.SQLiteAdapter.Instance.Execute(sql, new object[] { "Sample Order" });
            try
            {
                CheckIn(1);
                EnterOrder();
                device.Click("orders_summary_add");
                device.Click("Sample order");
                device.Click("dialog_right_button");
                Assert.IsType<OrderPromotionChooseActivity>(device.CurrentActivity);
                Assert.Equal("3", SfaApp.OrderType);
            }
            finally
            {
                taldaLor.SFA.Shared.SQLite.SQLiteAdapter.Instance.Execute(sql, new object[] { "Sampling" });
            }
        }

        // From the task list, the order of this type, after the promotions (none chosen).
        void OpenOrder(string type)
        {
            device.Click(type);
            if (type == "Orders")
                device.Click("dialog_right_button");      // not counting the stock first
            device.Click("right_imgbtn");
            Assert.IsType<OrdersActivity>(device.CurrentActivity);
        }

        // More cases than a product's maximum (Cola 300: 50), or the maximum and units, are refused, the
        // product listed with its maximum and what remains of it today; the rep stays on the order.
        [Fact]
        public void Order_OverAProductsMaximum_IsRefused()
        {
            CheckIn(1);
            OpenOrder("Orders");
            device.Type("et_cs", "51");
            device.Click("right_imgbtn");
            string screen = device.Screen();
            Assert.Contains("dialog_content_title TextView \"Out Of Max Count\"", screen);
            Assert.Contains("validation_name TextView \"Cola 300ml RGB 24 (CC300)\"", screen);
            Assert.Contains("validation_maxcount TextView \"50\"", screen);
            Assert.Contains("validation_theremainingcount TextView \"50\"", screen);
            device.Click("dialog_left_button");
            Assert.IsType<OrdersActivity>(device.CurrentActivity);
            // the maximum in cases with units beside it is over it too
            device.Type("et_cs", "50");
            device.Type("et_ea", "1");
            device.Click("right_imgbtn");
            Assert.Contains("dialog_content_title TextView \"Out Of Max Count\"", device.Screen());
            device.Click("dialog_left_button");
            Assert.IsType<OrdersActivity>(device.CurrentActivity);
            // 30 units ordered earlier today count as a case and 6 units: with 49 cases they are over the maximum
            var db = taldaLor.SFA.Shared.SQLite.SQLiteAdapter.Instance;
            db.Execute("INSERT INTO ORDERHEADER (ORDER_NO, CUSTOMER_ID, ORDER_DATE, VISIT_ID) VALUES (?, ?, ?, ?)",
                new object[] { "SO-EA", SfaApp.VisitCustomerInfo.CUSTOMER_ID, System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "V-EARLIER" });
            db.Execute("INSERT INTO ORDERLINE (ORDER_NO, PRODUCT_ID, UOM_CODE, QUANTITY_ORDERED) VALUES ('SO-EA', '501', 'EA', '30')");
            device.Type("et_cs", "49");
            device.Type("et_ea", "");
            device.Click("right_imgbtn");
            db.Execute("DELETE FROM ORDERLINE WHERE ORDER_NO = 'SO-EA'");
            db.Execute("DELETE FROM ORDERHEADER WHERE ORDER_NO = 'SO-EA'");
            Assert.Contains("dialog_content_title TextView \"Out Of Max Count\"", device.Screen());
            device.Click("dialog_left_button");
            Assert.IsType<OrdersActivity>(device.CurrentActivity);
            Assert.Empty(SfaApp.OrderViewList);
        }

        // Two lines of one code (Cola 500 in 12s and 6s), each with its own pilot promotion of that code,
        // are confirmed on the verify screen; both promotions then claim the first line, which loses its choice, and the
        // order is refused until a promotion is chosen for it.
        [Fact]
        public void PilotPromotionsOfOneCode_ConfirmedOnTheVerifyScreen_LineRefusedUntilChosen()
        {
            CheckIn(1);
            OpenOrder("Orders");
            device.Click("iv_promotion#3");             // Cola 500ml PET 12 (the third icon; Orange has none shown)
            device.Click("radio_button");               // pilot "Cola 500 pilot 5+1"
            device.Click("right_imgbtn");
            device.Click("iv_promotion#4");             // Cola 500ml PET 6
            device.Click("radio_button#2");             // pilot "Cola 500 pilot 3%"
            device.Click("right_imgbtn");
            device.Type("et_cs#3", "5");
            device.Type("et_cs#4", "5");
            device.Click("right_imgbtn");
            device.Click("dialog_right_button");        // Cola 300 not ordered
            Assert.IsType<OrderPromotionVerifyActivity>(device.CurrentActivity);
            Assert.Contains("- TextView \"Cola 500 pilot 5+1\"\n  - CheckBox [x] \"Cola 500ml PET 12 (CC500)\"\n  - TextView \"Cola 500 pilot 3%\"\n  - CheckBox [x] \"Cola 500ml PET 12 (CC500)\"", device.Screen());
            device.Click("right_imgbtn");
            Assert.IsType<OrdersActivity>(device.CurrentActivity);
            device.Click("right_imgbtn");
            device.Click("dialog_right_button");
            Assert.Contains("Cola 500ml PET 12: choose a promotion", device.DialogText());
            device.Click("dialog_left_button");
            Assert.IsType<OrdersActivity>(device.CurrentActivity);
            Assert.Empty(SfaApp.OrderViewList);
        }

        // A returned quantity needs its reason, and a reason its quantity.
        [Fact]
        public void TradeReturn_QuantityAndReasonGoTogether()
        {
            CheckIn(1);
            OpenOrder("Trade returns");
            device.Type("et_ea", "12");
            device.Click("right_imgbtn");
            Assert.Contains("Cola 300ml RGB 24: no reason chosen", device.DialogText());
            device.Click("dialog_left_button");
            device.Type("et_ea", "");
            device.Click("et_returnreason#2");
            device.Click("Expired");
            device.Click("dialog_right_button");
            device.Click("right_imgbtn");
            Assert.Contains("Orange 500ml PET 12: enter a reason", device.DialogText());
            device.Click("dialog_left_button");
            Assert.IsType<OrdersActivity>(device.CurrentActivity);
            Assert.Empty(SfaApp.OrderViewList);
        }
    }
}
