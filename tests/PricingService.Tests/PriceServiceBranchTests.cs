using System.Linq;
using Android.OS;
using Xunit;

namespace PricingService.Tests
{
    /// <summary>The branches the jobs rest on: unknown actions, missing or bad request keys, a refused sync.</summary>
    [Collection("service")]
    public class PriceServiceBranchTests
    {
        readonly ServiceFixture service;

        public PriceServiceBranchTests(ServiceFixture service) { this.service = service; }

        [Fact]
        public void UnknownAction_GetsNoReply()
        {
            service.Client.Send(ServiceClient.Request(4242));
            service.Client.Send(ServiceClient.Request(1009));

            Assert.Equal(1009, service.Client.Next().GetInt("Code"));
        }

        [Fact]
        public void Price_WithoutCustomerRef_RepliesError()
        {
            Bundle request = ServiceClient.Request(1005);
            request.PutString("Products", "[]");
            service.Client.Send(request);

            Bundle reply = service.Client.Next();
            Assert.Equal(1007, reply.GetInt("Code"));
        }

        [Fact]
        public void Price_WithBadProductsJson_RepliesErrorWithMessage()
        {
            Bundle request = ServiceClient.Request(1005);
            request.PutString("CustomerRef", "C001");
            request.PutString("Products", "{\"ProductId\":\"P001\"}");
            service.Client.Send(request);

            Bundle reply = service.Client.Next();
            Assert.Equal(1007, reply.GetInt("Code"));
            Assert.False(string.IsNullOrEmpty(reply.GetString("Msg")));
        }

        [Fact]
        public void Sync_WithReset_EmptiesTablesAndDownloadsNothing()
        {
            Bundle request = ServiceClient.Request(1002);
            request.PutInt("SyncMode", 1);
            request.PutBoolean("Reset", true);
            service.Client.Send(request);

            var replies = service.Until(1002);
            Assert.Equal(new[] { "Reset Data" }, replies.Where(r => r.GetInt("Code") == 1010).Select(r => r.GetString("Progress")));
            Assert.Equal(1, replies.Last().GetInt("Result"));
            Assert.Equal("0", taldaLor.Pricing.DataSync.SQLite.SQLiteAdapter.Instance.ExecuteScalar("SELECT COUNT(*) FROM PricingRecord"));

            Assert.Equal(1, service.Sync().Last().GetInt("Result"));
        }

        // A device that never synced has a Pricing.db without tables (as the app's reset leaves it): the reset still succeeds.
        [Fact]
        public void Sync_WithReset_OnADatabaseWithoutTables_MakesThemAndSucceeds()
        {
            var adapter = taldaLor.Pricing.DataSync.SQLite.SQLiteAdapter.Instance;
            foreach (var table in adapter.Query("SELECT NAME FROM SQLITE_MASTER WHERE TYPE = 'table'"))
                adapter.Execute("DROP TABLE " + table[0]);
            Bundle request = ServiceClient.Request(1002);
            request.PutInt("SyncMode", 1);
            request.PutBoolean("Reset", true);
            service.Client.Send(request);

            Assert.Equal(1, service.Until(1002).Last().GetInt("Result"));
            Assert.Equal("0", taldaLor.Pricing.DataSync.SQLite.SQLiteAdapter.Instance.ExecuteScalar("SELECT COUNT(*) FROM PricingRecord"));
            Assert.Equal(1, service.Sync().Last().GetInt("Result"));
        }

        [Fact]
        public void Sync_Refused_RepliesFailure_AndEngineIsNotReadyUntilNextSync()
        {
            Bundle last = service.Sync("wrong").Last();
            Assert.Equal(0, last.GetInt("Result"));
            Assert.Equal("price sync failed!", last.GetString("Msg"));

            Bundle request = ServiceClient.Request(1004);
            request.PutString("KeyFields", "CUST");
            request.PutString("KeyValues", "C001");
            request.PutString("CustomerRef", "C001");
            service.Client.Send(request);
            Assert.Equal(0, service.Client.Next().GetInt("Result"));

            Assert.Equal(1, service.Sync().Last().GetInt("Result"));
            new PriceServiceJobTests(service).LoadCustomer();
        }
    }
}
