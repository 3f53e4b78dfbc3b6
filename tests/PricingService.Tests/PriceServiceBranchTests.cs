/*
 * Exercises the pricing service's error and edge paths through the shared bound-service fixture:
 * an unknown action, price requests with a missing or malformed field, reset syncs on a filled
 * database and on one with no tables, and a refused sync. Replies are read in order from the
 * client's queue, so each test consumes exactly the replies its requests produce. The tests that
 * break the engine's state finish by syncing and loading the customer again, so later tests in the
 * collection find it ready.
 */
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
            // No reply comes for action 4242. Sending 1009 right after it and getting 1009 as the
            // next reply shows that 4242 left nothing in the queue.
            service.Client.Send(ServiceClient.Request(4242));
            service.Client.Send(ServiceClient.Request(1009));

            Assert.Equal(1009, service.Client.Next().GetInt("Code"));
        }

        [Fact]
        public void Price_WithoutCustomerRef_RepliesError()
        {
            Bundle request = ServiceClient.Request(1005);
            // CustomerRef is left out; code 1007 is the service's error reply.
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
            // Products is a single object where an array is expected, so parsing fails and the
            // reply carries a non-empty message.
            request.PutString("Products", "{\"ProductId\":\"P001\"}");
            service.Client.Send(request);

            Bundle reply = service.Client.Next();
            Assert.Equal(1007, reply.GetInt("Code"));
            Assert.False(string.IsNullOrEmpty(reply.GetString("Msg")));
        }

        // A reset (the first login after the settings screen saved an address) empties the data and syncs it again from the server.
        [Fact]
        public void Sync_WithReset_EmptiesTablesAndSyncsThemAgain()
        {
            var adapter = taldaLor.Pricing.DataSync.SQLite.SQLiteAdapter.Instance;
            // Customer 99 does not exist on the server, so after a reset sync it can only be gone.
            adapter.Execute("INSERT INTO Customer (CustomerId, CustomerRef) VALUES (?, ?)", new object[] { 99, "C099" });

            var replies = service.Sync(reset: true);
            Assert.Equal("Reset Data", replies.First(r => r.GetInt("Code") == 1010).GetString("Progress"));
            Assert.Equal(1, replies.Last().GetInt("Result"));
            Assert.Equal("0", adapter.ExecuteScalar("SELECT COUNT(*) FROM Customer WHERE CustomerId = 99"));
            Assert.Equal("7", adapter.ExecuteScalar("SELECT COUNT(*) FROM PricingRecord"));
        }

        // A device that never synced has a Pricing.db without tables (as the app's reset leaves it): the reset makes them and syncs.
        [Fact]
        public void Sync_WithReset_OnADatabaseWithoutTables_MakesThemAndSyncs()
        {
            var adapter = taldaLor.Pricing.DataSync.SQLite.SQLiteAdapter.Instance;
            // Drops every table, leaving an empty database file.
            foreach (var table in adapter.Query("SELECT NAME FROM SQLITE_MASTER WHERE TYPE = 'table'"))
                adapter.Execute("DROP TABLE " + table[0]);

            Assert.Equal(1, service.Sync(reset: true).Last().GetInt("Result"));
            Assert.Equal("7", adapter.ExecuteScalar("SELECT COUNT(*) FROM PricingRecord"));
        }

        [Fact]
        public void Sync_Refused_RepliesFailure_AndEngineIsNotReadyUntilNextSync()
        {
            Bundle last = service.Sync("wrong").Last();
            Assert.Equal(0, last.GetInt("Result"));
            Assert.Equal("price sync failed!", last.GetString("Msg"));

            // A customer load right after a refused sync returns Result 0, showing the engine is
            // not ready.
            Bundle request = ServiceClient.Request(1004);
            request.PutString("KeyFields", "CUST");
            request.PutString("KeyValues", "C001");
            request.PutString("CustomerRef", "C001");
            service.Client.Send(request);
            Assert.Equal(0, service.Client.Next().GetInt("Result"));

            // A successful sync followed by a customer load puts the shared service back in the
            // state other tests expect.
            Assert.Equal(1, service.Sync().Last().GetInt("Result"));
            new PriceServiceJobTests(service).LoadCustomer();
        }
    }
}
