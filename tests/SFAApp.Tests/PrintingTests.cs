/*
 * Checks what the app sends to Bluetooth printers by reading back each printer's job file after
 * printing. Each test class instance relaunches the app as SR002 first. Screen tests pair
 * printers, open the route summary's printer list and press Print. The other tests drive
 * `BluetoothService` and `PrinterFactory` printers directly through `Connect` and `Print`. All of
 * them wait for or read the job text with `Job`. `Connect` records the service's handler messages
 * so link states can be checked in order.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Text;
using Android.Bluetooth;
using Android.OS;
using Android.Widget;
using AndroidHost;
using taldaLor.SFA.Android;
using taldaLor.SFA.Android.Printer;
using taldaLor.SFA.Android.Src.Printer;
using taldaLor.SFA.Shared.Model;
using Constants = taldaLor.SFA.Android.Bluetooch.BluetoochUtils.Constants;
using SfaApp = taldaLor.SFA.Shared.Utility.App;
using Xunit;

namespace SFAApp.Tests
{
    /// <summary>Printing over Bluetooth to the stand-in's printers, and the route summary screen.</summary>
    [Collection("app")]
    public class PrintingTests
    {
        /// <summary>
        /// The shared device from the "app" collection fixture; every test drives the same running
        /// app through it.
        /// </summary>
        readonly Device device;

        /// <summary>
        /// xUnit builds a new instance for each test, so the relaunch below gives every test a
        /// freshly started app logged in as SR002.
        /// </summary>
        public PrintingTests(AppFixture app)
        {
            device = app.Device;
            AppJobTests.RelaunchAsSR002(device);
        }

        static string Job(string address)
        {
            // The job file is opened with FileShare.ReadWrite so the read still succeeds while the
            // writing side keeps the file open.
            using (var file = new FileStream(BluetoothSocket.JobFile(address), FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var reader = new StreamReader(file))
                return reader.ReadToEnd();
        }

        // Opens the route summary from home and its printer list (after pairing the printers).
        void OpenPrinterList(params string[] printers)
        {
            // The address depends only on the name's length in hex, e.g. "PB31 0042" (9
            // characters) pairs at 00:11:22:33:44:09, so tests can rebuild it from the name alone.
            foreach (string printer in printers)
                BluetoothAdapter.DefaultAdapter.AddBondedDevice(printer, "00:11:22:33:44:" + printer.Length.ToString("X2"));
            // Printers are paired before the module opens so the printer list built from the
            // bonded devices already holds them.
            HomeEntryTests.OpenModule(device, "Route summary");
            Assert.IsType<RouteSummary>(device.CurrentActivity);
            device.Click("right_imgbtn");
        }

        // The day's route sales listed from SFA.db; print: the printer ticked in the list, its model's layout, the copies entered.
        [Fact]
        public void RouteSummary_ListsTheDaysOrders_PrintsToTheChosenPrinter()
        {
            // Two printers are paired so the test shows that the one ticked is used, not merely
            // the only one.
            OpenPrinterList("PB31 0042", "Office printer PB42");
            string screen = device.Screen();
            Assert.Contains("txtRouteCode TextView \"KLA-R07\"", screen);
            Assert.Contains("scrollListView ScrollListView (2 rows)", screen);   // yesterday's order is not in it
            Assert.Contains("txtCustomerName TextView \"Kampala Corner Shop\"", screen);

            var list = (ListView)device.View("list");
            // The row is found by its printer name rather than assumed, because the list order of
            // bonded devices is not fixed here.
            int row = Enumerable.Range(0, list.ChildCount).First(i => ((TextView)list.GetChildAt(i).FindViewById(Resource.Id.name)).Text == "Office printer PB42");
            // The row index counts from 0 while the "check#" selector counts from 1, hence the
            // added one.
            device.Click("check#" + (row + 1));
            device.Type("numberOfCopies", "2");
            device.Click("Print");
            // "Office printer PB42" has 19 characters, 0x13, so this is 00:11:22:33:44:13, the
            // address it was paired with.
            string address = "00:11:22:33:44:" + "Office printer PB42".Length.ToString("X2");
            // "{LP}" closes a job (the daily sales job ends with it), so waiting for it means the
            // whole job has been written; on timeout the screen dump explains the failure.
            Assert.True(device.WaitFor(() => File.Exists(BluetoothSocket.JobFile(address)) && Job(address).Contains("{LP}"), 30000), device.Screen());
            string job = Job(address);
            // QUANTITY2 comes from the copies typed, and the 220 header offset is the one the PB42
            // model gets (see the theory below).
            Assert.Contains("{PRINT,QUANTITY2:@48,220:PB107|ROUTE SUMMARY REPORT|", job);
            Assert.Contains("|KLA-R07|", job);
            Assert.Contains("|Kampala Corner Shop|", job);
            Assert.Contains("|36.00|", job);
        }

        // A copies field takes digits only; a key that makes it no number is taken back.
        [Fact]
        public void RouteSummary_CopiesThatAreNotANumber_AreRefused()
        {
            OpenPrinterList("PB21 0007");
            // Type replaces the field's text; the stray "x" is rejected and the digit before it
            // stays.
            device.Type("numberOfCopies", "4x");
            Assert.Equal("4", ((EditText)device.View("numberOfCopies")).Text);
            // With only a non-digit typed, nothing is accepted, so the field is left empty rather
            // than keeping an earlier value.
            device.Type("numberOfCopies", "x");
            Assert.Equal("", ((EditText)device.View("numberOfCopies")).Text);
        }

        // A copies box left empty prints the default number of copies (3).
        [Fact]
        public void RouteSummary_EmptyCopies_PrintsTheDefault()
        {
            OpenPrinterList("Shop PB21 printer");
            var list = (ListView)device.View("list");
            int row = Enumerable.Range(0, list.ChildCount).First(i => ((TextView)list.GetChildAt(i).FindViewById(Resource.Id.name)).Text == "Shop PB21 printer");
            device.Click("check#" + (row + 1));
            // Clearing the field before Print exercises the default, which shows as QUANTITY3 in
            // the job.
            device.Type("numberOfCopies", "");
            device.Click("Print");
            // "Shop PB21 printer" has 17 characters, 0x11, giving 00:11:22:33:44:11.
            string address = "00:11:22:33:44:" + "Shop PB21 printer".Length.ToString("X2");
            Assert.True(device.WaitFor(() => File.Exists(BluetoothSocket.JobFile(address)) && Job(address).Contains("{LP}"), 30000), device.Screen());
            Assert.Contains("{PRINT,QUANTITY3:", Job(address));
        }

        /// <summary>
        /// Records every message the service posts to its handler; HandleMessage runs on the
        /// handler thread, so the list is locked against the test thread reading it.
        /// </summary>
        sealed class Recorder : Java.Lang.Object, Handler.ICallback
        {
            readonly List<Message> messages;
            public Recorder(List<Message> messages) { this.messages = messages; }
            /// <summary>
            /// Returning true tells the Handler the message is handled, so it is not passed to any
            /// further handling.
            /// </summary>
            public bool HandleMessage(Message msg) { lock (messages) messages.Add(msg); return true; }
        }

        // A service connected to a stand-in printer, its messages to the handler recorded.
        static BluetoothService Connect(string name, string address, List<Message> messages)
        {
            // Pairing gives a BluetoothDevice with this name and address; the job file is keyed by
            // that address.
            BluetoothDevice printer = BluetoothAdapter.DefaultAdapter.AddBondedDevice(name, address);
            var thread = new HandlerThread("bluetooth");
            // The thread must be started before its Looper is read, or the Handler would have no
            // looper to deliver messages on.
            thread.Start();
            // Handler messages are delivered on the separate thread, so they are recorded even
            // while the test thread blocks in waits.
            var service = new BluetoothService(Android.App.Application.Context, new Handler(thread.Looper, new Recorder(messages)));
            // The connected service is handed back, and the caller must stop it; tests read the
            // job only after stop.
            service.connect(printer);
            return service;
        }

        // The layout follows the printer's model in its name (any case); a name with none prints as PB21.
        [Theory]
        [InlineData("PB21 0001", ",0:PB107|")]
        [InlineData("pb31-77", ",120:PB107|")]
        [InlineData("Office PB42", ",220:PB107|")]
        [InlineData("Zebra", ",0:PB107|")]
        public void RouteSummary_PrinterChosenByName(string name, string header)
        {
            // No printers are paired through the list; the connection is made directly and handed
            // to the activity as if chosen, with 1 copy.
            OpenPrinterList();
            BluetoothService service = Connect(name, "00:11:22:33:55:01", new List<Message>());
            ((RouteSummary)device.CurrentActivity).OnBluetoothDeviceConnected(service, name, 1);
            // Stopping before the read closes the link, so the job in the file is complete.
            service.stop();
            // "pb31-77" gets the same 120 offset PB31 would, so the model match ignores case, and
            // "Zebra" falls back to the PB21 offset of 0.
            Assert.Contains("QUANTITY1:@40" + header + "ROUTE SUMMARY REPORT|", Job("00:11:22:33:55:01"));
        }

        // The link's states as the handler hears them: connecting, connected with the device's name and address, each write
        // sent (1000), none; after stop nothing more reaches the printer.
        [Fact]
        public void BluetoothService_ReportsItsStates_WritesOnlyWhenConnected()
        {
            var messages = new List<Message>();
            BluetoothService service = Connect("PB31 0099", "00:11:22:33:55:02", messages);
            // The state is already connected when connect returns, so the write below goes
            // through.
            Assert.Equal(BluetoothService.STATE_CONNECTED, service.getState());
            service.write(Encoding.ASCII.GetBytes("{PRINT:}"));
            service.stop();
            // This write comes after stop and must not reach the file, which is why the job equals
            // "{PRINT:}" exactly.
            service.write(Encoding.ASCII.GetBytes("{LP}"));
            Assert.Equal("{PRINT:}", Job("00:11:22:33:55:02"));
            // Five messages are expected: connecting, connected, the device name, the one write
            // and none after stop.
            Assert.True(device.WaitFor(() => { lock (messages) return messages.Count >= 5; }, 5000));
            lock (messages)
            {
                // Only state-change messages are picked, and their Arg1 values must come in
                // exactly this order.
                Assert.Equal(new[] { BluetoothService.STATE_CONNECTING, BluetoothService.STATE_CONNECTED, BluetoothService.STATE_NONE },
                    messages.Where(m => m.What == Constants.MessageStateChange).Select(m => m.Arg1));
                Message named = messages.Single(m => m.What == Constants.MessageDeviceName);
                Assert.Equal("PB31 0099", named.Data.GetString(Constants.DeviceName));
                Assert.Equal("00:11:22:33:55:02", named.Data.GetString(Constants.DeviceAddress));
                Assert.Equal(1000, messages.Single(m => m.What == Constants.MessageWrite).Arg1);
            }
        }

        /// <summary>
        /// Prints through an IPrinter over a fresh connection to a device named "printer", which
        /// carries no model in its name, then stops and returns the job text.
        /// </summary>
        static string Print(IPrinter printer, string address)
        {
            BluetoothService service = Connect("printer", address, new List<Message>());
            printer.GetPrinterComment(service);
            service.stop();
            return Job(address);
        }

        // The daily sales through PrinterFactory: the products and totals of PrinterDataDailySales reach the printer.
        [Fact]
        public void DailySalesPrinter_PrintsTheData()
        {
            // The PB31 type is picked explicitly here, independent of any printer name.
            IPrinter printer = PrinterFactory.getPrinterDailySalesInstance(PrinterFactory.PrinterType.PB31);
            printer.PD_DailySales = new PrinterDataDailySales
            {
                ProductList = new List<DAILYORDERSUMMARYVIEW> { new DAILYORDERSUMMARYVIEW { CODE = "CC300", FORMATDESCRIPTION = "Cola 300ml RGB 24", SHORT_DESCRIPTION = "Cola 300", CS = "3", EA = "2", UCS = "6" } },
                TotalCS = "3", TotalEA = "2", TotalUCS = "6", DateTime = "2026-12-13 09:30:00", SalesRoute = "KLA-R07", NumberOfCopies = 3,
            };
            string job = Print(printer, "00:11:22:33:55:03");
            Assert.Contains("{PRINT,QUANTITY3:", job);
            Assert.Contains("ORDER SUMMARY REPORT", job);
            Assert.Contains("|CC300|", job);
            // Case and each quantities of a product are printed together in one cell, "3 CS / 2
            // EA".
            Assert.Contains("|3 CS / 2 EA|", job);
            // Three newlines after "{LP}" end the job, so nothing else may follow it.
            Assert.EndsWith("{COMMIT}{LP}\n\n\n", job);
        }

        // A product with no short description keeps its row: the next product's rule goes below it, not over it.
        [Fact]
        public void DailySalesPrinter_ProductWithoutShortDescription_KeepsItsRow()
        {
            // The first product has no SHORT_DESCRIPTION, the second has one, so the second row's
            // layout follows a row printed without it.
            IPrinter printer = PrinterFactory.getPrinterDailySalesInstance(PrinterFactory.PrinterType.PB31);
            printer.PD_DailySales = new PrinterDataDailySales
            {
                ProductList = new List<DAILYORDERSUMMARYVIEW>
                {
                    new DAILYORDERSUMMARYVIEW { CODE = "CC300", FORMATDESCRIPTION = "Cola 300ml RGB 24", CS = "3", EA = "2", UCS = "6" },
                    new DAILYORDERSUMMARYVIEW { CODE = "CC500", FORMATDESCRIPTION = "Cola 500ml PET 12", SHORT_DESCRIPTION = "Cola 500", CS = "1", EA = "0", UCS = "1" },
                },
                TotalCS = "4", TotalEA = "2", TotalUCS = "7", DateTime = "2026-12-13 09:30:00", SalesRoute = "KLA-R07", NumberOfCopies = 1,
            };
            string job = Print(printer, "00:11:22:33:55:05");
            // Captures the vertical position of the row holding CC300; Groups[1].Value is empty
            // when nothing matches, hence the check that follows.
            string y = System.Text.RegularExpressions.Regex.Match(job, @"@(\d+),0:[^|]*\|CC300\|").Groups[1].Value;
            Assert.NotEqual("", y);
            // No rule line ("---") may start at the same position as the CC300 row, or it would be
            // printed over it.
            Assert.DoesNotMatch("@" + y + @",0:[^|]*\|---", job);
        }

        // The order receipt through PrinterFactory: the order, the customer from SFA.db and the priced lines reach the printer.
        [Fact]
        public void ReceiptPrinter_PrintsTheOrder()
        {
            // The customer's address comes from the visit's customer info, set before printing
            // since PrinterData carries none.
            SfaApp.VisitCustomerInfo = new CUSTOMERINFOVIEW { ADDRESS_LINE = "Plot 4, Kampala Road" };
            IPrinter printer = PrinterFactory.getPrinterInstance(PrinterFactory.PrinterType.PB31);
            // The order holds no route; the job's KLA-R07 must come from the database lookup for
            // customer 1001.
            printer.PD = new PrinterData
            {
                OrderHeaderView = new ORDERHEADERVIEW { Order_NO = "SO-0001", CustomerID = "1001", CustomerName = "Kampala Corner Shop", CustomerCode = "0001001", Order_Date = "2026-12-13 09:30:00", ReQ_delivery_Date = "2026-12-14" },
                ProductList = new List<PRODUCTVIEW> { new PRODUCTVIEW { CODE = "501", SHORT_DESCRIPTION = "Cola 300", CS = "3" } },
                OrderPrices = new ObservableCollection<OrderPriceCalc> { new OrderPriceCalc { PRODUCTID = "501", BASE = "36", Adjustment = "0", NETPRICE = "36", DEPOSIT = "0", DISCOUNT = "0" } },
            };
            string job = Print(printer, "00:11:22:33:55:04");
            Assert.Contains("ORDER CONFIRMATION", job);
            Assert.Contains("|SO-0001|", job);
            Assert.Contains("|Plot 4, Kampala Road|", job);
            Assert.Contains("|KLA-R07|", job);    // the customer's sales route, from SFA.db
            // The NETPRICE of "36" is printed with two decimals.
            Assert.Contains("|36.00|", job);
        }
    }
}
