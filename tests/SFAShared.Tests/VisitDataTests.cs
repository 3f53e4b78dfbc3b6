/*
 * Loads the visit data set into the app and checks the data-access classes the visit screens use.
 * VisitDataFixture starts a second server replacement holding the shared data plus sfa-visit.sql,
 * saves sync settings that point at it, and runs a first download. Its Dispose empties every table
 * listed in ML_PDADOWNLOADLOGIC and removes their entries. Tests that add visits, orders or
 * promotion uses remove them in finally blocks, so the shared SFA.db is left as each test found
 * it. Sync waits on SyncLogCompleted and returns the success flag together with the event args.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using SyncServer;
using taldaLor.SFA.Shared.BLL;
using taldaLor.SFA.Shared.DAL;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.SQLite;
using taldaLor.SFA.Shared.Sync;
using taldaLor.SFA.Shared.Utility;
using Xunit;

namespace SFAShared.Tests
{
    /// <summary>
    /// The visit flow's example data (tests/SFAApp.Tests/Data/sfa-visit.sql) downloaded into SFA.db from a server replacement of
    /// its own; afterwards the downloaded tables are emptied and the table list forgotten, so the next sync downloads the fixture's data in full.
    /// </summary>
    public class VisitDataFixture : IDisposable
    {
        public SyncServerHost Server { get; private set; }

        /// <summary>
        /// xunit passes the collection's SfaFixture into this class fixture, so the shared data
        /// files, certificate and uploads folder are reused.
        /// </summary>
        public VisitDataFixture(SfaFixture sfa)
        {
            string data = Path.GetDirectoryName(sfa.DataFiles[0]);
            // Goes up two folders from the shared Data folder to tests, then into
            // SFAApp.Tests/Data.
            string visit = Path.Combine(data, "..", "..", "SFAApp.Tests", "Data", "sfa-visit.sql");
            // FreePort is called twice: once for this port, used for HTTPS and in the saved
            // settings, and once for the host's own port in Start.
            int httpsPort = SyncServerHost.FreePort();
            Server = new SyncServerHost();
            // The server gets the shared scripts followed by the visit script and no yammer file.
            Server.Start(SyncServerHost.FreePort(), sfa.DataFiles.Concat(new[] { visit }).ToArray(), sfa.Uploads,
                new[] { "--https-port", httpsPort.ToString(), "--cert", sfa.Cert });
            new SyncConfig
            {
                SYNC_USER = SfaFixture.UserCode, SYNC_PASSWORD = SfaFixture.Password, SYNC_HOST = "127.0.0.1", SYNC_PORT = httpsPort.ToString(),
                SYNC_PATH = "sfasync", SYNC_VERSION = "V2", SYNC_MODE = SyncMode.OnlyDownload
            }.SubmitChanges();
            // FirstDownload fetches every table whatever its timestamp. Key is the sync's success
            // flag.
            Assert.True(VisitDataTests.Sync(SyncMode.FirstDownload).Key, "download of the visit data");
        }

        public void Dispose()
        {
            // Each table named in the list, except the list itself, is emptied. table[0] is the
            // first column of each returned row.
            foreach (var table in SQLiteAdapter.Instance.QueryStringList("SELECT TABLENAME FROM ML_PDADOWNLOADLOGIC WHERE TABLENAME <> 'ML_PDADOWNLOADLOGIC'"))
                SQLiteAdapter.Instance.Execute("DELETE FROM " + table[0]);
            // The list entries are removed only after the emptying above, because that loop reads
            // its table names from them.
            SQLiteAdapter.Instance.Execute("DELETE FROM ML_PDADOWNLOADLOGIC WHERE TABLENAME <> 'ML_PDADOWNLOADLOGIC'");
            Server.Stop();
        }
    }

    /// <summary>The rules the visit screens rest on, on the visit data: the route lists, open AR, promotions and products by customer, the saved visit.</summary>
    [Collection("SFA")]
    public class VisitDataTests : IClassFixture<VisitDataFixture>
    {
        /// <summary>
        /// The parameter is taken only so that xunit creates the fixture, and with it the download,
        /// before any test runs.
        /// </summary>
        public VisitDataTests(VisitDataFixture data)
        {
        }

        /// <summary>Runs a sync as the sync log screen does; the result and the event args it ends with.</summary>
        public static KeyValuePair<bool, EventArgs> Sync(SyncMode mode, string key = null)
        {
            var bll = new SynclogBLL();
            var done = new TaskCompletionSource<KeyValuePair<bool, EventArgs>>();
            bll.SyncLogCompleted = (ok, e) => done.TrySetResult(new KeyValuePair<bool, EventArgs>(ok, e));
            Task.Run(() => bll.SyncData(mode, uploadValuePair: new KeyValuePair<string, bool>(key, false)));
            Assert.True(done.Task.Wait(TimeSpan.FromSeconds(60)), "sync did not end");
            return done.Task.Result;
        }

        private static string Today
        {
            // The weekday index as text is used as the ROUTE_NUMBER of today's route.
            get { return DayOfWeekHelper.GetDayIndexOfWeek(DateTime.Now).ToString(); }
        }

        private static VISITVIEW Visit(string customerId, VisitTypeEnum type)
        {
            // The id is "8", the customer id and the time down to the millisecond. For customer
            // 1002 that is "81002" followed by nine digits, so it cannot match the "7" ids made by
            // SyncTests.
            return new VISITVIEW { VISIT_ID = "8" + customerId + DateTime.Now.ToString("HHmmssfff"), CUSTOMER_ID = customerId, START_TIME = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                END_TIME = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), VISITTYPE = type, NOTE = "Shelf cleaned" };
        }

        [Fact]
        public void RouteListsFollowTheDayTheVisitStatusAndTheSearch()
        {
            var dal = new DAL_CUSTOMER();
            var visit = Visit("1002", VisitTypeEnum.OnRouteCancelVisit);
            // A cancelled visit for 1002 lets the route list show one visited and one unvisited
            // customer.
            new DAL_VISIT().InsertVisit(visit);
            try
            {
                // Each filter is SQL text appended to SearchOffRoute's query, so it starts with "
                // AND".
                string today = " AND ROUTE_NUMBER='" + Today + "'";
                Assert.Equal(new[] { "1001", "1002" }, dal.SearchOffRoute(today).Select(c => c.CUSTOMER_ID));
                // not visited today (VISITTYPE IS NULL), and cancelled (06/16): the cancelled visit is stored in two digits
                Assert.Equal(new[] { "1001" }, dal.SearchOffRoute(today + " AND VISITTYPE IS NULL ").Select(c => c.CUSTOMER_ID));
                var cancelled = dal.SearchOffRoute(today + " AND VISITTYPE IS NOT NULL AND VISITTYPE IN ('16','06') ").Single();
                // The cancelled customer reads back with VISITED "1" and the two-digit type "06".
                Assert.Equal(new[] { "1002", "1", "06" }, new[] { cancelled.CUSTOMER_ID, cancelled.VISITED, cancelled.VISITTYPE });
                // the off-route list (0) holds every customer; the search matches the name, code or address
                Assert.Equal(3, dal.SearchOffRoute(" AND ROUTE_NUMBER='0'").Count);
                Assert.Equal("1003", dal.SearchOffRoute(" AND ROUTE_NUMBER='0' AND (NAME LIKE '%Drive%' OR T2.CODE LIKE '%Drive%' OR ADDRESS_LINE LIKE '%Drive%')").Single().CUSTOMER_ID);
                // isFromOnRoute is true for 1001, a route customer, and false for 1003, found only
                // on the off-route list.
                Assert.True(dal.isFromOnRoute("1001"));
                Assert.False(dal.isFromOnRoute("1003"));
                Assert.Equal("1002", dal.SearchCustomerInfoByBarcode("6900000010028").CUSTOMER_ID);
                // An unknown barcode gives null, not an empty object.
                Assert.Null(dal.SearchCustomerInfoByBarcode("0000"));
                // the stored visit reads back whole; its note shows in the customer's history
                Assert.Equal(VisitTypeEnum.OnRouteCancelVisit, new DAL_VISIT().GetVisit(visit.VISIT_ID).VISITTYPE);
                Assert.Equal("Shelf cleaned", new DAL_VISIT().GetVisitNoteByCustomerID("1002").First().notes);
            }
            finally
            {
                // Runs even if an assert fails, so the cancelled visit does not stay in the route
                // lists for later tests.
                new DAL_VISIT().DeleteVisitById(visit);
            }
        }

        [Fact]
        public void CustomerPageShowsTheConfiguredFieldsInTheirOrder()
        {
            var dal = new DAL_CUSTOMER();
            // The field list comes from the "Customer_MasterFields" configuration. The values come
            // back in the same order, one for each field.
            var fields = dal.GetConfigDetail("Customer_MasterFields");
            var values = dal.GetCustomerDetailByConfig("1002", fields).Single();
            Assert.Equal(fields.Count, values.Length);
            Assert.Equal("Plot 4 Jinja Road", values[fields.ToList().FindIndex(f => f.SFAParameterName == "CONTACT_INFO.ADDRESS_LINE")]);
            // A configured field with no value reads as an empty string, not null.
            Assert.Equal("", values[fields.ToList().FindIndex(f => f.SFAParameterName == "CALL_DAY")]);
            Assert.Equal("Wholesale", dal.SearchSubTradeChannelByCode("WHS").CodeDesc);
            // The trade channel is found through its sub channel code.
            Assert.Equal("TT", dal.SearchTradeChannelBySubTradeChannelCode("WHS").CodeDesc);
            Assert.Equal("Lakeside Stores", dal.SearchChains("1002").DESCRIPTION);
            // A customer with no chain gives null.
            Assert.Null(dal.SearchChains("1001"));
        }

        [Fact]
        public void OpenArOfTheBillToAccountPageByPage()
        {
            var dal = new DAL_AROpen();
            // Open AR is looked up by the bill-to account, not by the customer id.
            Assert.Equal("1250.00", dal.GetAROpen("B1002").Single().Open_Balance);
            Assert.Empty(dal.GetAROpen("B1001"));
            Assert.Equal(new[] { "INV-0901", "INV-0915" }, dal.GetAROpenDetail("B1002").Select(d => d.Invoice_No));
            // With two invoices, index 1 leaves out the first one and index 2 leaves out both.
            Assert.Equal("INV-0915", dal.GetAROpenDetailWithIndex("B1002", 1, 10).Single().Invoice_No);
            Assert.Empty(dal.GetAROpenDetailWithIndex("B1002", 2, 10));
        }

        [Fact]
        public void PromotionsOfTheCustomerAndASingleUseOneOnceOnly()
        {
            var dal = new DAL_PROMOTION();
            Assert.Equal(new[] { "PR01", "PR02", "PR03", "PR04" }, dal.LoadPromotionWithCustomerID("1002").Select(p => p.ID));
            Assert.Equal(new[] { "PR01" }, dal.LoadPromotionWithCustomerID("1003").Select(p => p.ID));
            Assert.Empty(dal.LoadPromotionWithCustomerID("1001"));
            // Fails for 1003, which does not hold PR02, so nothing changes.
            Assert.False(dal.UpdateOrderPromotionCustomerUse("PR02", "1003", true));
            try
            {
                // used: the single-use one goes, the other stays
                Assert.True(dal.UpdateOrderPromotionCustomerUse("PR02", "1002", true));
                Assert.True(dal.UpdateOrderPromotionCustomerUse("PR01", "1002", true));
                Assert.Equal(new[] { "PR01", "PR03", "PR04" }, dal.LoadPromotionWithCustomerID("1002").Select(p => p.ID));
            }
            finally
            {
                // Passing false undoes the use, so 1002's list has all four promotions again for
                // later tests.
                dal.UpdateOrderPromotionCustomerUse("PR02", "1002", false);
                dal.UpdateOrderPromotionCustomerUse("PR01", "1002", false);
            }
            // which promotions hold each product: by product code, by brand less the excluded product
            var products = new List<PRODUCTVIEW> { new DAL_PRODUCT().GetProductInfoWithCODE("CC300"), new DAL_PRODUCT().GetProductInfoWithCODE("CC500") };
            // An existing order line for product 501 with PR01, from which the product's selected
            // promotion is taken.
            var lines = new ObservableCollection<ORDERLINEVIEW> { new ORDERLINEVIEW { Product_ID = "501", Promotion_id = "PR01" } };
            dal.GetProductPromotionViewWithProducts(products, dal.LoadPromotionWithCustomerID("1002"), lines);
            // CC300 is in PR01 and PR02, and its selection comes from the order line. CC500 gets
            // PR03 and PR04.
            Assert.Equal(new[] { "PR01", "PR02" }, products[0].PRODUCT_PROMOTION_VIEW.ContainPromotions.Select(p => p.PromotionID));
            Assert.Equal("PR01", products[0].PRODUCT_PROMOTION_VIEW.PromotionSelectionID);
            Assert.Equal(new[] { "PR03", "PR04" }, products[1].PRODUCT_PROMOTION_VIEW.ContainPromotions.Select(p => p.PromotionID));
        }

        [Fact]
        public void ProductsOfTheOrderLeaveOutTheCustomersExclusionsAndFollowTheOrderType()
        {
            var dal = new DAL_PRODUCT();
            // The customer 1003 and its exclusion SQL are stored in App before the product
            // searches run.
            App.VisitCustomerInfo = new DAL_CUSTOMER().GetCustomer("1003");
            App.Exclusion_product_sql = dal.getExclusionProducts();
            try
            {
                // Only the last argument differs between these two calls, and it changes three
                // products to one.
                Assert.Equal(new[] { "501", "503", "504" }, dal.SearchProductForSR("True", "100", "", true).Select(p => p.PRODUCT_ID));
                Assert.Equal(new[] { "501" }, dal.SearchProductForSR("True", "100", "", false).Select(p => p.PRODUCT_ID));
                Assert.Equal(new[] { "501" }, dal.SearchProductForDSR("True", "3", " AND T2.EMPTYFLAG = 'True' ", true).Select(p => p.PRODUCT_ID));
                Assert.Equal("24", dal.SearchProductForSR("True", "100", "AND BRAND_CODE='COLA' AND ( T2.CODE LIKE '%300%' OR DESCRIPTION LIKE '%300%')", true).Single().DENOMINATOR);
                Assert.Equal(new[] { "-1", "COLA", "ORANGE" }, dal.SearchBrandList().Select(b => b.CodeValue));
                // The product ids go in as one comma-separated string. The answer is one row: 501
                // with 50.
                var max = dal.QueryOrderProductMax("501,502").Single();
                Assert.Equal(new[] { "501", "50" }, max);
            }
            finally
            {
                // Clears the exclusions, so later product searches are not filtered for 1003.
                App.Exclusion_product_sql = null;
            }
        }

        [Fact]
        public void HeldOrderReadsBackAsLinesAndAsProductRows()
        {
            var visit = Visit("1002", VisitTypeEnum.OnRouteInStoreVisit);
            var order = new DAL_ORDER();
            order.InsertOrderHeader(new ORDERHEADERVIEW { Order_NO = "SO" + visit.VISIT_ID, Visit_id = visit.VISIT_ID, CustomerID = "1002", OrderType = "0", Order_Date = visit.START_TIME });
            // Three lines: CS 3 with PR01 at item 10, EA 5 at item 20, and a free CS 1 that also
            // uses item 10.
            order.InsertOrderLine(new ORDERLINEVIEW { Order_no = "SO" + visit.VISIT_ID, Visit_id = visit.VISIT_ID, Product_ID = "501", Product_code = "CC300", UOM_code = "CS", Quantity_Ordered = "3", ItemNo = 10, Promotion_id = "PR01" });
            order.InsertOrderLine(new ORDERLINEVIEW { Order_no = "SO" + visit.VISIT_ID, Visit_id = visit.VISIT_ID, Product_ID = "501", Product_code = "CC300", UOM_code = "EA", Quantity_Ordered = "5", ItemNo = 20 });
            order.InsertOrderLine(new ORDERLINEVIEW { Order_no = "SO" + visit.VISIT_ID, Visit_id = visit.VISIT_ID, Product_ID = "501", Product_code = "CC300", UOM_code = "CS", Quantity_Ordered = "1", ItemNo = 10, IsFreeGoods = true });
            try
            {
                Assert.Equal("0", order.SelectHoldOrderHeader(visit.VISIT_ID).Single().OrderType);
                // The held lines come back ordered by item number, free goods included.
                Assert.Equal(new[] { 10, 10, 20 }, order.SelectHoldOrderLine(visit.VISIT_ID).Select(l => l.ItemNo));
                // the paid lines of a product as one row, the free goods left out
                var row = order.SelectHoldFormatOrderLine("SO" + visit.VISIT_ID).Single();
                // The single row gives 3 for CS, 5 for EA and PR01. The free case of 1 is not
                // counted in.
                Assert.Equal(new[] { "3", "5", "PR01" }, new[] { row.CS, row.EA, row.PROMOTION_SELECTED });
            }
            finally
            {
                // Both header and lines are removed by visit id. The check after the finally block
                // confirms the lines are gone.
                order.DeleteOrderHeaderByVisitId(visit);
                order.DeleteOrderLineByVisitId(visit);
            }
            Assert.Empty(order.SelectHoldOrderLine(visit.VISIT_ID));
        }

        [Fact]
        public void UploadEndsWithItsCounts()
        {
            var visit = Visit("1001", VisitTypeEnum.OnRouteInStoreVisit);
            new DAL_VISIT().InsertVisit(visit);
            // Queued as a visit, so the Normal sync below uploads it under its key.
            SyncDataQueue.Save(SyncDataTypeEnum.Visitor, visit.VISIT_ID, string.Empty);
            var config = new SyncConfig();
            config.LoadConfig();
            // The password is kept so the finally block can restore it even if the refused sync
            // fails an assert.
            string password = config.SYNC_PASSWORD;
            config.SYNC_PASSWORD = "wrong";
            config.SubmitChanges();
            try
            {
                var refused = Sync(SyncMode.Normal, visit.VISIT_ID);
                var counts = Assert.IsType<SyncResultEventArgs>(refused.Value);
                // One entry was tried and refused: Total 1, Succeed 0, Failed 1.
                Assert.Equal(new[] { 1, 0, 1 }, new[] { counts.Total, counts.Succeed, counts.Failed });
            }
            finally
            {
                config.SYNC_PASSWORD = password;
                config.SubmitChanges();
            }
            var sent = Sync(SyncMode.Normal, visit.VISIT_ID);
            // The visit is deleted before the asserts, so a failing check does not leave it in
            // SFA.db.
            new DAL_VISIT().DeleteVisitById(visit);
            Assert.True(sent.Key);
            var done = (SyncResultEventArgs)sent.Value;
            // The same entry, sent with the right password: Total 1, Succeed 1, Failed 0.
            Assert.Equal(new[] { 1, 1, 0 }, new[] { done.Total, done.Succeed, done.Failed });
        }
    }
}
