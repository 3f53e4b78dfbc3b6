/*
 * Sends one request per pricing-service job through the fixture's bound client and checks the
 * reply fields and the database effects: sync progress, customer load, pricing, free goods, reset,
 * cache clear, version, upload and copy. Every test shares one service and one Pricing.db from the
 * collection fixture and runs in sequence. A test that empties or clears state therefore syncs
 * again or calls LoadCustomer before it ends. LoadCustomer is also called from the branch and
 * activity tests for that reason.
 */
using System;
using System.IO;
using System.Linq;
using Android.OS;
using taldaLor.Pricing.DataSync.SQLite;
using Xunit;

namespace PricingService.Tests
{
    /// <summary>One test per job of the pricing service, each a request sent through the bound service's messenger.</summary>
    [Collection("service")]
    public class PriceServiceJobTests
    {
        readonly ServiceFixture service;

        public PriceServiceJobTests(ServiceFixture service) { this.service = service; }

        /// <summary>
        /// ExecuteScalar returns text here, so the count is converted to a number.
        /// </summary>
        static long Count(string table) { return Convert.ToInt64(SQLiteAdapter.Instance.ExecuteScalar("SELECT COUNT(*) FROM " + table)); }

        [Fact]
        public void Sync_FillsPricingDb_WithProgressReplies()
        {
            // These are the replies collected when the fixture started, so this test sends nothing
            // new.
            var progress = service.FirstSync.Where(r => r.GetInt("Code") == 1010).ToList();
            Bundle last = service.FirstSync.Last();

            Assert.Equal(1, last.GetInt("Result"));
            // One 1010 progress reply per table: 19 of them, the first for RoundingRule and the
            // last at index 19 and 100 percent.
            Assert.Equal(19, progress.Count);
            Assert.Equal("RoundingRule", progress[0].GetString("Progress"));
            Assert.Equal(19, progress[18].GetInt("TableIndex"));
            Assert.Equal(100, progress[18].GetInt("DownloadPercentage"));
            Assert.Equal(7, Count("PricingRecord"));
            Assert.Equal(1, Count("ML_SYNC_CONFIG"));
        }

        /// <summary>
        /// P001 has a numeric Quantity and P002 a string one, so a single request checks that both
        /// forms are accepted.
        /// </summary>
        Bundle PriceRequest(bool prepared)
        {
            Bundle request = ServiceClient.Request(1005);
            request.PutString("KeyFields", "CUST");
            request.PutString("KeyValues", "C001");
            request.PutString("CustomerRef", "C001");
            request.PutBoolean("PrepareCustomer", prepared);
            request.PutString("Products", "[{\"ProductId\":\"P001\",\"Quantity\":3,\"UnitOfMeasure\":\"CS\"},{\"ProductId\":\"P002\",\"Quantity\":\"2\",\"UnitOfMeasure\":\"CS\"}]");
            return request;
        }

        /// <summary>
        /// Sends a customer load (1004) for C001 and expects Result 1. Price requests flagged
        /// PrepareCustomer rely on this load having been done.
        /// </summary>
        internal void LoadCustomer()
        {
            Bundle request = ServiceClient.Request(1004);
            request.PutString("KeyFields", "CUST");
            request.PutString("KeyValues", "C001");
            request.PutString("CustomerRef", "C001");
            service.Client.Send(request);

            Bundle reply = service.Client.Next();
            Assert.Equal(1004, reply.GetInt("Code"));
            Assert.Equal(1, reply.GetInt("Result"));
        }

        [Fact]
        public void LoadCustomer_RepliesLoaded()
        {
            LoadCustomer();
        }

        [Fact]
        public void Price_RepliesPricingJson()
        {
            LoadCustomer();
            Bundle request = PriceRequest(true);
            // An extra index value is sent along with the request, and the reply must return it
            // unchanged.
            request.PutInt("index", 7);
            service.Client.Send(request);

            Bundle reply = service.Client.Next();
            Assert.Equal(1005, reply.GetInt("Code"));
            Assert.Equal(7, reply.GetInt("index"));
            // 3 x 10.00 less 5% = 28.50, plus 2 x 4.00
            Assert.StartsWith("{\"Summary\":{\"GrossValue\":\"38.00\",\"NetValue\":\"36.50\"", reply.GetString("Data"));
            // P002 is priced as its own line with Key 20.
            Assert.Contains("{\"Key\":20,\"ProductRef\":\"P002\"", reply.GetString("Data"));
        }

        [Fact]
        public void Price_AssortmentGivesProratedFreeGoods()
        {
            LoadCustomer();
            Bundle request = PriceRequest(true);
            // Replaces the two-product list with 3 CS of P003, which triggers the assortment's
            // free goods.
            request.PutString("Products", "[{\"ProductId\":\"P003\",\"Quantity\":3,\"UnitOfMeasure\":\"CS\"}]");
            service.Client.Send(request);

            Bundle reply = service.Client.Next();
            Assert.Equal(1005, reply.GetInt("Code"));
            // PROR: 3 bought / ratio 2 x 1 = 1.5, rounded to 2 free P002
            Assert.Contains("{\"Key\":11,\"ProductRef\":\"P002\",\"ProductId\":2,\"ProductName\":\"Water\",\"Uom\":\"CS\",\"Quantity\":\"2\"", reply.GetString("Data"));
        }

        [Fact]
        public void Reset_EmptiesTables_ThenSyncFillsThemAgain()
        {
            // Reset (1003) replies with its own code and empties the data tables as well as the
            // sync settings.
            service.Client.Send(ServiceClient.Request(1003));
            Assert.Equal(1003, service.Client.Next().GetInt("Code"));
            Assert.Equal(0, Count("PricingRecord"));
            Assert.Equal(0, Count("ML_SYNC_CONFIG"));

            // A new sync and customer load restore the state that later tests rely on.
            Assert.Equal(1, service.Sync().Last().GetInt("Result"));
            LoadCustomer();
        }

        [Fact]
        public void ClearCustomerCache_DropsLoadedCustomer()
        {
            LoadCustomer();
            // The customer is loaded beforehand, so a failure after the clear can only come from
            // the cleared cache.
            service.Client.Send(ServiceClient.Request(1011));
            // 1011 has no reply: a price request for the customer prepared before now fails
            service.Client.Send(PriceRequest(true));

            // The first reply in the queue belongs to the price request, which shows 1011 sent
            // nothing.
            Assert.Equal(1007, service.Client.Next().GetInt("Code"));
        }

        [Fact]
        public void Version_RepliesManifestVersion()
        {
            service.Client.Send(ServiceClient.Request(1009));

            Bundle reply = service.Client.Next();
            Assert.Equal(1009, reply.GetInt("Code"));
            Assert.Equal(1, reply.GetInt("VersionCode"));
            Assert.Equal("1.0", reply.GetString("VersionName"));
        }

        [Fact]
        public void Upload_StoresZippedDbOnServer()
        {
            Bundle request = ServiceClient.Request(2001);
            // The upload lands in the fixture's Uploads folder under sfasync, named from the user
            // code followed by "pricingdb.zip".
            request.PutString("Url", "http://127.0.0.1:" + service.Port + "/sfasync/");
            request.PutString("UserCode", "demo_user");
            service.Client.Send(request);

            Bundle reply = service.Client.Next();
            Assert.Equal(2001, reply.GetInt("Code"));
            Assert.Equal("Upload File success!", reply.GetString("UploadResult"));
            Assert.True(File.Exists(Path.Combine(service.Uploads, "sfasync", "demo_userpricingdb.zip")));
        }

        [Fact]
        public void Copy_WritesDbToExternalStorage()
        {
            service.Client.Send(ServiceClient.Request(2002));

            Bundle reply = service.Client.Next();
            Assert.Equal(2002, reply.GetInt("Code"));
            Assert.Equal("Copy File success!", reply.GetString("CopyResult"));
            // The copy must match the live Pricing.db byte for byte.
            Assert.Equal(File.ReadAllBytes(service.Db), File.ReadAllBytes(Path.Combine(ServiceFixture.Home, "sdcard", "Pricing.db")));
        }
    }
}
