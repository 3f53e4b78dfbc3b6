/*
 * Runs the pricing library's jobs against the test server from ServerFixture: a first sync into a
 * fresh home, basket pricing after a customer load, a reset, and an upload of the database.
 * FirstSync is the shared first step. It sets the progress and completion callbacks before
 * SetSyncData so they see the whole sync, and it returns where Pricing.db lands. Later checks read
 * the synced tables through TestHome.Count and SQLiteAdapter.Instance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading;
using taldaLor.Pricing;
using taldaLor.Pricing.DataSync;
using taldaLor.Pricing.DataSync.SQLite;
using taldaLor.Pricing.DataSync.Sync;
using Xunit;

namespace PricingLibrary.Tests
{
    /// <summary>The four jobs of the pricing library, through PricingCalc as the pricing service calls it.</summary>
    public class PricingCalcJobTests : IClassFixture<ServerFixture>
    {
        /// <summary>
        /// One server serves every test of the class, through the class fixture.
        /// </summary>
        private readonly ServerFixture server;

        public PricingCalcJobTests(ServerFixture server)
        {
            this.server = server;
        }

        /// <summary>A first (Manual) sync into a fresh home; returns the path of Pricing.db.</summary>
        public static string FirstSync(ServerFixture server, PricingCalc pricing, List<string> progress, List<bool> ends, string password = "secret")
        {
            // A fresh home per call, so each sync starts with no Pricing.db.
            string home = TestHome.New();
            pricing.SyncProgress = p => progress.Add(p);
            pricing.SyncCompleted = ok => ends.Add(ok);
            // Manual mode on loopback at the fixture's port; the password is a parameter so a
            // caller can pass another.
            pricing.SetSyncData(new CalcInit { Ip = "127.0.0.1", Port = server.Port.ToString(), User = "demo_user", Password = password, SYNC_MODE = SyncMode.Manual });
            return Path.Combine(home, SQLiteHelper.DbName);
        }

        [Fact]
        public void FirstSync_FillsPricingDbFromServer_WithProgressAndEnd()
        {
            var progress = new List<string>();
            var ends = new List<bool>();
            string db = FirstSync(server, new PricingCalc(), progress, ends);

            // Exactly one completion is reported, and it is true.
            Assert.Equal(new[] { true }, ends);
            // One progress line per synced table, as "Table:i/19", with RoundingRule first and
            // PricingRecord last.
            Assert.Equal(19, progress.Count);
            Assert.Equal("RoundingRule:1/19", progress[0]);
            Assert.Equal("PricingRecord:19/19", progress[18]);
            Assert.True(File.Exists(db));
            Assert.Equal(3, TestHome.Count("PricingRecord"));
            Assert.Equal(4, TestHome.Count("ProcessStepOutput"));
            // escaped by the server, undone by DownloadAnalysis
            Assert.Equal("Corner | shop & <co>", SQLiteAdapter.Instance.ExecuteScalar("SELECT CustomerDesc FROM Customer WHERE CustomerId = 1"));
            Assert.Equal("100", SQLiteAdapter.Instance.ExecuteScalar("SELECT TIMESTAMP FROM ML_PDADOWNLOADLOGIC WHERE TABLENAME = 'PricingRecord'"));
        }

        [Fact]
        public void PriceBasket_AfterLoadCustomer_GivesSummaryAndProducts()
        {
            var pricing = new PricingCalc();
            string db = FirstSync(server, pricing, new List<string>(), new List<bool>());

            // Loads customer C001 into the cache before pricing; the request also sets
            // PrepareCustomer.
            pricing.OnLoadCustomer("CUST", "C001", "C001", db);
            var request = new PriceRequest
            {
                DbPath = db, KeyFields = "CUST", KeyValues = "C001", CustomerRef = "C001", PrepareCustomer = true, CalcDate = DateTime.Now,
                Products = new List<taldaLor.Pricing.Product>
                {
                    new taldaLor.Pricing.Product { ProductId = "P001", Quantity = 3, Uom = "CS" },
                    new taldaLor.Pricing.Product { ProductId = "P002", Quantity = 2, Uom = "CS" }
                }
            };
            // Result blocks until the pricing task ends.
            string json = pricing.OnPricingCalc(request).Result;

            Assert.NotNull(json);
            // 3 x 10.00 less 5% = 28.50, plus 2 x 4.00 = 8.00
            Assert.StartsWith("{\"Summary\":{\"GrossValue\":\"38.00\",\"NetValue\":\"36.50\"", json);
            // Items keep their keys 10 and 20, and quantities and amounts come as strings.
            Assert.Contains("\"Products\":[{\"Key\":10,\"ProductRef\":\"P001\",\"ProductId\":1,\"ProductName\":\"Cola\",\"Uom\":\"CS\",\"Quantity\":\"3\"", json);
            Assert.Contains("\"NetValue\":\"28.50\"", json);
            Assert.Contains("{\"Key\":20,\"ProductRef\":\"P002\"", json);
        }

        [Fact]
        public void PriceBasket_AssortmentWithTwoLinkedFreeGoods_GivesBothFreeLines()
        {
            var pricing = new PricingCalc();
            string db = FirstSync(server, pricing, new List<string>(), new List<bool>());
            // assortment 900: P001 at ratio 1, two linked free goods (P002 and P001), pro rata
            SQLiteAdapter.Instance.Execute(new[] {
                "INSERT INTO StepType (StepTypeId, StepTypeName, StepTypeRef, StepTypeDesc, StepUsage) VALUES (4, 'Assortment quantity', 'ZATQ', 'Assortment quantity', 'I'), (5, 'Assortment', 'ZASS', 'Assortment', 'A')",
                "INSERT INTO StepTypeSequence (StepTypeId, Sequence, CustomerKeyTypeId, ProductKeyTypeId, BreakFlag) VALUES (4, 10, 1, 1, '1')",
                "INSERT INTO ProcessStep (ProcessId, StepNo, StepTypeId, BaseStep, UserExitName) VALUES (1, -10, 4, -1, ''), (1, 40, 5, -1, 'REFS=ZATQ')",
                "INSERT INTO PricingRecord (RecordId, RecordRef, StepTypeId, Sequence, CustomerKeyId, ProductKeyId, DateFrom, DateTo, RecordUom, MinQtyUom, ValueUom, CalcType, GroupRef, ConditionLogic, UserExitName, FgCalcType) VALUES" +
                " (6, 6, 4, 10, 100, 200, '2000-01-01', '2099-12-31', 'CS', 'CS', 'CS', 'ATOT', '900', 'NONE', 'AS_TYPE=NORMAL;AS_RATIO=1', 'PROR')," +
                " (7, 7, 4, 10, 100, 999, '2000-01-01', '2099-12-31', 'CS', 'CS', 'CS', 'ATOT', '900', 'LINK', 'FG_PRODUCT=P002;FG_UOM=CS;AS_RATIO=1', 'PROR')," +
                " (8, 8, 4, 10, 100, 998, '2000-01-01', '2099-12-31', 'CS', 'CS', 'CS', 'ATOT', '900', 'LINK', 'FG_PRODUCT=P001;FG_UOM=CS;AS_RATIO=1', 'PROR')" });

            // The rows above are added before OnLoadCustomer, so they are in place when the
            // customer loads.
            pricing.OnLoadCustomer("CUST", "C001", "C001", db);
            string json = pricing.OnPricingCalc(new PriceRequest
            {
                DbPath = db, KeyFields = "CUST", KeyValues = "C001", CustomerRef = "C001", PrepareCustomer = true, CalcDate = DateTime.Now,
                Products = new List<taldaLor.Pricing.Product> { new taldaLor.Pricing.Product { ProductId = "P001", Quantity = 3, Uom = "CS" } }
            }).Result;

            Assert.NotNull(json);
            // The two linked free goods follow item 10 as keys 11 and 12, matching records 7
            // (P002) and 8 (P001).
            Assert.Contains("{\"Key\":11,\"ProductRef\":\"P002\"", json);
            Assert.Contains("{\"Key\":12,\"ProductRef\":\"P001\"", json);
        }

        [Fact]
        public void SystemReset_EmptiesTables_AndClearCustomerCacheDropsLoadedCustomers()
        {
            var pricing = new PricingCalc();
            string db = FirstSync(server, pricing, new List<string>(), new List<bool>());
            pricing.OnLoadCustomer("CUST", "C001", "C001", db);
            Assert.Equal("Exist", PriceModel.GetInstance(db).LoadCustomerCache("CUST", "C001"));

            // the cache and the configuration go until the next load
            pricing.clearAllCustomerCache(db);
            Assert.Equal(PriceModel.NOTREADY, PriceModel.GetInstance(db).ExecutePricing(new PricingApi.PricingDoc(), false));

            // SystemReset empties data and sync bookkeeping tables alike: Customer, PricingRecord,
            // ML_SYNC_CONFIG and ML_PDADOWNLOADLOGIC all end with zero rows.
            pricing.SystemReset();
            Assert.Equal(0, TestHome.Count("Customer"));
            Assert.Equal(0, TestHome.Count("PricingRecord"));
            Assert.Equal(0, TestHome.Count("ML_SYNC_CONFIG"));
            Assert.Equal(0, TestHome.Count("ML_PDADOWNLOADLOGIC"));
        }

        [Fact]
        public void UploadPriceDatabase_StoresZippedDbOnServer()
        {
            string db = FirstSync(server, new PricingCalc(), new List<string>(), new List<bool>());
            // Points the upload at the fixture's /sfasync/ path through SYNC_UPLOAD_URL; the
            // finally block clears it whatever the outcome, so no other test sees it.
            Environment.SetEnvironmentVariable("SYNC_UPLOAD_URL", "http://127.0.0.1:" + server.Port + "/sfasync/");
            string result = null;
            var done = new ManualResetEventSlim();
            try
            {
                // The callback runs when the upload ends, storing the message and releasing the
                // wait; the test fails if that takes more than 30 seconds.
                new PricingCalc().UploadPriceDatabase("", "demo_user", r => { result = r; done.Set(); });
                Assert.True(done.Wait(30000));
            }
            finally
            {
                Environment.SetEnvironmentVariable("SYNC_UPLOAD_URL", null);
            }

            Assert.Equal("Upload File success!", result);
            // The server keeps the upload under sfasync, named as the user name followed by
            // pricingdb.zip.
            using (var zip = ZipFile.OpenRead(Path.Combine(server.Uploads, "sfasync", "demo_userpricingdb.zip")))
            using (var entry = new MemoryStream())
            {
                zip.Entries.Single(e => e.Name == "Pricing.db").Open().CopyTo(entry);
                // The zipped Pricing.db must match the local file byte for byte.
                Assert.Equal(File.ReadAllBytes(db), entry.ToArray());
            }
        }
    }
}
