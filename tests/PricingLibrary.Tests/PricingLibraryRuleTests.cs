/*
 * Checks the data-sync library's rules against a fresh local database: how a downloaded table
 * payload becomes INSERT or UPDATE statements, how a failed batch rolls back, how sync settings
 * are stored encrypted, and how sync runs behave against the in-process server from the class
 * fixture. Four tests begin with TestHome.NewDb, so no rows carry over from an earlier test. The
 * two sync tests build their state through PricingCalcJobTests.FirstSync instead. Each test first
 * checks the generated SQL and parameters, then checks what actually reached the tables.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using taldaLor.Pricing.DataSync;
using taldaLor.Pricing.DataSync.SQLite;
using taldaLor.Pricing.DataSync.Sync;
using Xunit;

namespace PricingLibrary.Tests
{
    /// <summary>The rules the sync and the local database rest on.</summary>
    public class PricingLibraryRuleTests : IClassFixture<ServerFixture>
    {
        /// <summary>
        /// One server instance is shared by every test in this class through IClassFixture, so the
        /// sync tests reuse its port and data.
        /// </summary>
        private readonly ServerFixture server;

        public PricingLibraryRuleTests(ServerFixture server)
        {
            this.server = server;
        }

        private static List<KeyValuePair<string, int>> Fields(params string[] names)
        {
            return names.Select((name, index) => new KeyValuePair<string, int>(name, index)).ToList();
        }

        private static void Exec(string sql, params object[] values)
        {
            SQLiteAdapter.Instance.Execute(sql, values);
        }

        [Fact]
        public void DownloadAnalysis_ReadsRows_AndUndoesEscapesOnKeysInsertsAndUpdates()
        {
            TestHome.NewDb();
            // The KEYS value names the column that TableAnalysis matches on to decide whether a
            // downloaded row updates an existing one or is inserted.
            Exec("INSERT INTO ML_PDADOWNLOADLOGIC (TABLENAME, KEYS) VALUES (?, ?)", "Uom", "UOM");
            // This existing key "C|S" is what makes the first downloaded row an UPDATE rather than
            // an INSERT.
            Exec("INSERT INTO Uom (UOM, CalcDecimal, DispDecimal, RoundingRule) VALUES (?, ?, ?, ?)", "C|S", 4, 2, "Default");

            // Rows arrive as <r> elements with fields split by "|"; inside a field "::;" stands
            // for "|", "::amp;" for "&", "::lt;" for "<" and "::gt;" for ">", as the expected
            // parameters below show.
            var rows = new DownloadAnalysis().TableAnalysis("Uom", Fields("UOM", "CalcDecimal", "DispDecimal", "RoundingRule"),
                "<r>C::;S|3|2|R::amp;1</r><r>E::lt;A::gt;|4|2|Default</r>");

            Assert.Equal(2, rows.Count);
            Assert.StartsWith("UPDATE Uom SET", rows[0].SQLForExecute);
            // UPDATE parameters list the non-key columns first and the key last, so "C|S" comes
            // fourth even though UOM is the first field.
            Assert.Equal(new object[] { "3", "2", "R&1", "C|S" }, rows[0].SQLParameters.Select(p => p.Value));
            Assert.StartsWith("INSERT INTO Uom", rows[1].SQLForExecute);
            // INSERT parameters keep the field order, and the unescaped key "E<A>" is sent as
            // written.
            Assert.Equal(new object[] { "E<A>", "4", "2", "Default" }, rows[1].SQLParameters.Select(p => p.Value));

            SQLiteAdapter.Instance.ExecuteBatch(rows, new string[0]);
            // Two rows: one updated in place and one inserted, so an UPDATE that had inserted a
            // duplicate would show three.
            Assert.Equal(2, TestHome.Count("Uom"));
            // ExecuteScalar hands back text, so the comparison is against strings here and in the
            // later scalar checks.
            Assert.Equal("R&1", SQLiteAdapter.Instance.ExecuteScalar("SELECT RoundingRule FROM Uom WHERE UOM = ?", new object[] { "C|S" }));
        }

        [Fact]
        public void DownloadAnalysis_ChoosesInsertOrUpdate_ByCompositeKeys()
        {
            TestHome.NewDb();
            // Composite keys are given as a comma-separated list; a row matches only if all three
            // columns match.
            Exec("INSERT INTO ML_PDADOWNLOADLOGIC (TABLENAME, KEYS) VALUES (?, ?)", "ProductUom", "ProductId,SourceUOM,TargetUOM");
            Exec("INSERT INTO ProductUom (ProductId, SourceUOM, TargetUOM, Multiple, Divide) VALUES (?, ?, ?, ?, ?)", 1, "CS", "EA", 12, 0);

            var rows = new DownloadAnalysis().TableAnalysis("ProductUom", Fields("ProductId", "SourceUOM", "TargetUOM", "Multiple", "Divide"),
                "<r>1|CS|EA|24|1</r><r>1|CS|PAL|60|1</r>");

            // Only the non-key columns are SET, each bound to its field position; the key columns
            // move to the WHERE clause.
            Assert.StartsWith("UPDATE ProductUom SET Multiple=@COL_3,Divide=@COL_4 WHERE", rows[0].SQLForExecute);
            // Values 24 and 1 are followed by the keys 1, CS, EA; the second row differs in
            // TargetUOM (PAL), so it becomes an insert.
            Assert.Equal(new object[] { "24", "1", "1", "CS", "EA" }, rows[0].SQLParameters.Select(p => p.Value));
            Assert.StartsWith("INSERT INTO ProductUom", rows[1].SQLForExecute);

            SQLiteAdapter.Instance.ExecuteBatch(rows, new string[0]);
            Assert.Equal(2, TestHome.Count("ProductUom"));
            Assert.Equal("24", SQLiteAdapter.Instance.ExecuteScalar("SELECT Multiple FROM ProductUom WHERE TargetUOM = ?", new object[] { "EA" }));

            // a row read into nullable fields of each kind
            var row = SQLiteAdapter.Instance.Query<NullableRow>("SELECT ProductId, Multiple, 'True' AS Done, 'OnlyDownload' AS Mode FROM ProductUom WHERE TargetUOM = ?", new object[] { "EA" }).Single();
            // The text values 'True' and 'OnlyDownload' are converted into bool? and SyncMode?,
            // and the numbers into long? and double?.
            Assert.Equal(new object[] { 1L, 24.0, true, SyncMode.OnlyDownload }, new object[] { row.ProductId, row.Multiple, row.Done, row.Mode });
        }

        /// <summary>
        /// Each property has a different nullable type, so one query exercises every conversion
        /// path Query takes for nullable targets.
        /// </summary>
        public class NullableRow { public long? ProductId { get; set; } public double? Multiple { get; set; } public bool? Done { get; set; } public SyncMode? Mode { get; set; } }

        [Fact]
        public void ExecuteBatch_RollsBackAFailedBatch_SoTheNextBatchDoesNotCommitIt()
        {
            TestHome.NewDb();
            // Builds a one-parameter insert into the named column; naming a missing column makes
            // that statement fail during execution.
            Func<string, string, DownloadSyncDataExcuteEntity> insert = (column, value) =>
            {
                var entity = new DownloadSyncDataExcuteEntity { SQLForExecute = "INSERT INTO RoundingRule (" + column + ") VALUES (@COL_0)" };
                entity.SQLParameters.Add(new KeyValuePair<string, object>("@COL_0", value));
                return entity;
            };

            // The batch fails on its second statement; the first insert ("A") must be rolled back,
            // not merely left pending.
            Assert.ThrowsAny<Exception>(() => SQLiteAdapter.Instance.ExecuteBatch(
                new List<DownloadSyncDataExcuteEntity> { insert("RoundingRule", "A"), insert("NoSuchColumn", "B") }, new string[0]));
            SQLiteAdapter.Instance.ExecuteBatch(new List<DownloadSyncDataExcuteEntity> { insert("RoundingRule", "C") }, new string[0]);
            // Only "C" is present, so "A" from the failed batch was not committed along with the
            // next successful batch.
            Assert.Equal(new[] { "C" }, SQLiteAdapter.Instance.QueryStringList("SELECT RoundingRule FROM RoundingRule").Select(r => r[0]));

            // the plain batch too: its failed DELETE does not reach the table
            Assert.ThrowsAny<Exception>(() => SQLiteAdapter.Instance.ExecuteBatch(new List<string> { "DELETE FROM RoundingRule", "DELETE FROM NoSuchTable" }));
            // This unrelated batch commits; if the earlier DELETE had stayed pending it would go
            // through now and the count would drop to 0.
            SQLiteAdapter.Instance.ExecuteBatch(new List<string> { "DELETE FROM Uom" });
            Assert.Equal(1, TestHome.Count("RoundingRule"));
        }

        [Fact]
        public void SyncConfig_StoresUserPasswordHostEncrypted_AndLoadsThemBack()
        {
            TestHome.NewDb();
            new SyncConfig
            {
                SYNC_USER = "demo_user", SYNC_PASSWORD = "p|w&d", SYNC_HOST = "127.0.0.1", SYNC_PORT = "9600", SYNC_PATH = "PricingSync",
                SYNC_VERSION = "V2", SYNC_MODE = SyncMode.OnlyDownload, IS_GZIP = 1, SYNC_CV = "1.0.0.0"
            }.SubmitChanges();

            // The stored user, password and host must differ from the plain values; the password
            // also contains "|" and "&", which are the payload's separator and escape characters.
            var stored = SQLiteAdapter.Instance.QueryStringList("SELECT SYNC_USER, SYNC_PASSWORD, SYNC_HOST FROM ML_SYNC_CONFIG").Single();
            Assert.DoesNotContain("demo_user", stored);
            Assert.DoesNotContain("p|w&d", stored);
            Assert.DoesNotContain("127.0.0.1", stored);

            var loaded = new SyncConfig();
            loaded.LoadConfig();
            // Every field must load back unchanged, including the enum and the integer gzip flag.
            Assert.Equal(new object[] { "demo_user", "p|w&d", "127.0.0.1", "9600", "PricingSync", "V2", SyncMode.OnlyDownload, 1, "1.0.0.0" },
                new object[] { loaded.SYNC_USER, loaded.SYNC_PASSWORD, loaded.SYNC_HOST, loaded.SYNC_PORT, loaded.SYNC_PATH, loaded.SYNC_VERSION, loaded.SYNC_MODE, loaded.IS_GZIP, loaded.SYNC_CV });
        }

        [Fact]
        public void Sync_RefusedUserEndsFalse_ModeNoneKeepsTheDataWhenItFails_AndSyncsAgainAfterAReset()
        {
            var ends = new List<bool>();
            var pricing = new PricingCalc();
            // Signing in with the password "wrong" is refused: the only end result is false, and
            // no customer data is downloaded.
            PricingCalcJobTests.FirstSync(server, pricing, new List<string>(), ends, "wrong");
            Assert.Equal(new[] { false }, ends);
            Assert.Equal(0, TestHome.Count("Customer"));

            // None (the service's 1002 on an offline login): the given settings point at a closed port, the data stays
            Exec("INSERT INTO Customer (CustomerId, CustomerRef) VALUES (?, ?)", 9, "C009");
            // Port 1 is closed, so the sync fails and reports false; the customer inserted above
            // must survive because the failed None run does not empty the data.
            pricing.SetSyncData(new CalcInit { Ip = "127.0.0.1", Port = "1", User = "demo_user", Password = "secret", SYNC_MODE = SyncMode.None });
            Assert.Equal(new[] { false, false }, ends);
            Assert.Equal(1, TestHome.Count("Customer"));

            // after a reset (every table emptied) None makes the database anew and downloads with the given settings
            pricing.SystemReset();
            // After the reset, the same None mode pointed at the fixture's real port succeeds and
            // downloads the three pricing records.
            pricing.SetSyncData(new CalcInit { Ip = "127.0.0.1", Port = server.Port.ToString(), User = "demo_user", Password = "secret", SYNC_MODE = SyncMode.None });
            Assert.Equal(new[] { false, false, true }, ends);
            Assert.Equal(3, TestHome.Count("PricingRecord"));
        }

        [Fact]
        public void Sync_Download_FetchesOnlyTablesChangedSinceTheirStoredTimestamp()
        {
            var ends = new List<bool>();
            var pricing = new PricingCalc();
            PricingCalcJobTests.FirstSync(server, pricing, new List<string>(), ends);
            Exec("DELETE FROM Customer");
            Exec("DELETE FROM Product");
            // Only Product and CustomerKey have their stored timestamps moved back to 50; Customer
            // keeps its current timestamp.
            Exec("UPDATE ML_PDADOWNLOADLOGIC SET TIMESTAMP = ? WHERE TABLENAME IN (?, ?)", 50, "Product", "CustomerKey");
            // Turns gzip on so this download takes the compressed path.
            Exec("UPDATE ML_SYNC_CONFIG SET IS_GZIP = 1");

            // No host or user is given, so the run uses the configuration saved by the first sync.
            pricing.SetSyncData(new CalcInit { SYNC_MODE = SyncMode.OnlyDownload });

            Assert.Equal(new[] { true, true }, ends);
            // Customer was emptied, but its timestamp was current, so it is not fetched again and
            // stays empty.
            Assert.Equal(0, TestHome.Count("Customer"));
            Assert.Equal(2, TestHome.Count("Product"));
            // The refetched table's timestamp is advanced to the server's value, 100.
            Assert.Equal("100", SQLiteAdapter.Instance.ExecuteScalar("SELECT TIMESTAMP FROM ML_PDADOWNLOADLOGIC WHERE TABLENAME = ?", new object[] { "Product" }));

            // A request answered before its timeout is not timed out afterwards.
            var request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create("http://127.0.0.1:" + server.Port + "/sfasync/download.aspx");
            request.Method = "POST";
            bool timedOut = false;
            // Registers a timeout callback on the request; the callback must not run once the
            // response has arrived.
            taldaLor.Pricing.DataSync.Platform.SFAPlatform.Instance.PlatformWebRequest.SetTimeout(request, 300, () => timedOut = true);
            request.ContentType = "application/x-www-form-urlencoded";
            byte[] body = System.Text.Encoding.UTF8.GetBytes("user=demo_user&password=secret&version=&cv=&table=Uom&timestamp=0&gzip=0");
            request.GetRequestStream().Write(body, 0, body.Length);
            request.GetResponse().Dispose();
            // The pause leaves time for a callback still pending after the response to run;
            // timedOut must stay false.
            System.Threading.Thread.Sleep(1000);
            Assert.False(timedOut);
        }
    }
}
