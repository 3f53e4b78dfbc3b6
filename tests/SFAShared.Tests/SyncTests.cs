/*
 * Runs SynclogBLL's sync against the server replacement of the shared "SFA" collection and checks
 * both the local SQLite rows and the server's own "sfasync" database. Every test's constructor
 * saves sync settings for this fixture's HTTPS port and password, so whatever an earlier test or
 * another class saved is replaced. NewVisit leaves a changed visit with an order in the upload
 * queue. Sync runs SyncData on the thread pool and waits for its completion callback. ServerScalar
 * and ServerExecute read and change the server's data directly, to set up and check what a sync
 * moves.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using taldaLor.SFA.Shared.BLL;
using taldaLor.SFA.Shared.SQLite;
using taldaLor.SFA.Shared.Sync;
using Xunit;

namespace SFAShared.Tests
{
    /// <summary>SynclogBLL.SyncData uploads the queued rows and downloads the tables, against the server replacement.</summary>
    [Collection("SFA")]
    public class SyncTests
    {
        private readonly SfaFixture fixture;

        public SyncTests(SfaFixture fixture)
        {
            // xunit builds a new instance for each test, so these settings are written again
            // before every test. VisitDataFixture saves settings for a server of its own, and this
            // write points the syncs back at this collection's server.
            this.fixture = fixture;
            // the sync settings as LoginBLL saves them after an online login
            var config = new SyncConfig
            {
                SYNC_USER = SfaFixture.UserCode,
                SYNC_PASSWORD = SfaFixture.Password,
                SYNC_HOST = "127.0.0.1",
                SYNC_PORT = fixture.HttpsPort.ToString(),
                SYNC_PATH = "sfasync",
                SYNC_VERSION = "V2",
                SYNC_MODE = SyncMode.OnlyDownload
            };
            // Only the submitted config is seen by the sync code. Without this call, a wrong
            // password left by an earlier test would still be in force.
            config.SubmitChanges();
        }

        /// <summary>
        /// Reads the app's local SFA.db. The args bind to the "?" placeholders in order, and the
        /// answer is text, so checks compare with strings such as "0".
        /// </summary>
        private static string Scalar(string sql, params object[] args)
        {
            return SQLiteAdapter.Instance.ExecuteScalar(sql, args);
        }

        private string ServerScalar(string sql)
        {
            var db = fixture.Server.Context.Data("sfasync");
            // Locks on the server's connection object, so these queries never run alongside other
            // code that takes the same lock.
            lock (db)
            {
                using (var cmd = db.CreateCommand())
                {
                    cmd.CommandText = sql;
                    // Convert.ToString gives server answers the same string form as the local
                    // Scalar, so both compare with the same literals.
                    return Convert.ToString(cmd.ExecuteScalar());
                }
            }
        }

        private void ServerExecute(string sql)
        {
            var db = fixture.Server.Context.Data("sfasync");
            lock (db)
            {
                using (var cmd = db.CreateCommand())
                {
                    cmd.CommandText = sql;
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// SyncData reports its outcome through SyncCompleted, not a return value. TrySetResult
        /// keeps the first report and ignores any later one. A null progress list drops the
        /// progress texts.
        /// </summary>
        private static bool Sync(SyncMode mode, List<string> progress = null)
        {
            var bll = new SynclogBLL();
            var done = new TaskCompletionSource<bool>();
            bll.SyncCompleted = ok => done.TrySetResult(ok);
            bll.SyncProgress = text => { if (progress != null) progress.Add(text); };
            Task.Run(() => bll.SyncData(mode));
            // A sync that never reports fails the test after 60 seconds instead of blocking the
            // run.
            Assert.True(done.Task.Wait(TimeSpan.FromSeconds(60)), "sync did not end");
            return done.Task.Result;
        }

        /// <summary>A visit with an order, changed (DIRTY = 1) and queued, as the visit screens leave it.</summary>
        private static string NewVisit(string customerId)
        {
            // "7" plus the time down to the millisecond gives 16 characters. Two calls within the
            // same millisecond would get the same id, which is why SingleUploadSendsOnlyItsKey
            // sleeps between its two visits.
            string visitId = "7" + DateTime.Now.ToString("yyMMddHHmmssfff");
            // DIRTY = 1 marks a changed row. The tests expect 0 after a successful upload and 2
            // after a refused one.
            SQLiteAdapter.Instance.Execute("INSERT INTO VISIT (VISIT_ID, CUSTOMER_ID, START_TIME, END_TIME, VISITTYPE, DIRTY) VALUES (?,?,?,?,'1',1)",
                new object[] { visitId, customerId, DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"), DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") });
            // The order number is "SO" plus the visit id. The order line below uses the same
            // number, which ties it to this header.
            SQLiteAdapter.Instance.Execute("INSERT INTO ORDERHEADER (ORDER_NO, VISIT_ID, CUSTOMER_ID, ORDER_DATE, TOTAL_AMOUNT, DIRTY) VALUES (?,?,?,?,'96',1)",
                new object[] { "SO" + visitId, visitId, customerId, DateTime.Now.ToString("yyyy-MM-dd") });
            SQLiteAdapter.Instance.Execute("INSERT INTO ORDERLINE (ORDER_NO, VISIT_ID, PRODUCT_ID, UOM_CODE, QUANTITY_ORDERED, DIRTY) VALUES (?,?,'501','CS','4',1)",
                new object[] { "SO" + visitId, visitId });
            // The queue entry is what a Normal sync or SingleUpload sends, and its SYNC_STATUS is
            // what the tests check afterwards.
            SyncDataQueue.Save(SyncDataTypeEnum.Visitor, visitId, string.Empty);
            return visitId;
        }

        [Fact]
        public void SyncDataUploadsTheQueuedVisitAndDownloadsTheTables()
        {
            string visitId = NewVisit("1001");
            var progress = new List<string>();

            Assert.True(Sync(SyncMode.Normal, progress));

            // uploaded: the server holds the visit and its order line, the local rows are clean and the entry is submitted
            Assert.Equal("1", ServerScalar("SELECT COUNT(*) FROM SYNC_UPLOADS WHERE NAME = 'UPLOADVISIT' AND KEY_VALUE = '" + visitId + "'"));
            Assert.Contains("\"501\"", ServerScalar("SELECT ROW_DATA FROM SYNC_UPLOADS WHERE NAME = 'UPLOADORDERLINE' AND KEY_VALUE = '" + visitId + "'"));
            Assert.Equal("0", Scalar("SELECT DIRTY FROM VISIT WHERE VISIT_ID = ?", visitId));
            Assert.Equal("0", Scalar("SELECT DIRTY FROM ORDERLINE WHERE VISIT_ID = ?", visitId));
            // The queue stores the status as the enum's integer, so the expected value is cast and
            // turned into text.
            Assert.Equal(((int)SyncDataStatus.Submitted).ToString(), Scalar("SELECT SYNC_STATUS FROM SYNC_DATA_QUEUE WHERE KEY_VALUE = ?", visitId));
            // downloaded: the listed tables, with the escaped characters restored
            Assert.Equal("Mama & Sons | Wholesale <Main>", Scalar("SELECT NAME FROM CUSTOMERS WHERE ID = '1002'"));
            Assert.Equal("3", Scalar("SELECT COUNT(*) FROM PRODUCT_UOMS"));
            Assert.Contains("PRODUCT_UOMS:4/6", progress);

            // the log screen's source: today's visit entries, with the customer and the outcome
            var log = new SynclogBLL().GetSyncLogSource().Single(e => e.KeyValue == visitId);
            // Compares with the local name because the log entry's NAME comes from the customer.
            // The next check keeps an empty name on both sides from passing.
            Assert.Equal(Scalar("SELECT NAME FROM CUSTOMERS WHERE ID = '1001'"), log.NAME);
            Assert.False(string.IsNullOrEmpty(log.NAME));
            Assert.Equal("Successful", log.FormatSyncStatus);
        }

        [Fact]
        public void RefusedUploadKeepsTheRowsMarkedAndTheNextSyncSendsThem()
        {
            string visitId = NewVisit("1002");
            // Loads the saved settings and changes only the password, so the server refuses the
            // upload and everything else stays the same.
            var config = new SyncConfig();
            config.LoadConfig();
            config.SYNC_PASSWORD = "wrong";
            config.SubmitChanges();

            Assert.False(Sync(SyncMode.Normal));
            // A refused row is marked 2, which is neither clean (0) nor new (1). The second sync
            // below still sends it.
            Assert.Equal("2", Scalar("SELECT DIRTY FROM VISIT WHERE VISIT_ID = ?", visitId));
            Assert.Equal(((int)SyncDataStatus.Unsubmitted).ToString(), Scalar("SELECT SYNC_STATUS FROM SYNC_DATA_QUEUE WHERE KEY_VALUE = ?", visitId));
            Assert.Equal("Failed", new SynclogBLL().GetSyncLogSource().Single(e => e.KeyValue == visitId).FormatSyncStatus);

            // Restoring the password is enough: neither the queue entry nor the visit is saved
            // again before the next sync.
            config.SYNC_PASSWORD = SfaFixture.Password;
            config.SubmitChanges();
            Assert.True(Sync(SyncMode.Normal));
            Assert.Equal("0", Scalar("SELECT DIRTY FROM VISIT WHERE VISIT_ID = ?", visitId));
            Assert.Equal("1", ServerScalar("SELECT COUNT(*) FROM SYNC_UPLOADS WHERE NAME = 'UPLOADVISIT' AND KEY_VALUE = '" + visitId + "'"));
        }

        [Fact]
        public void SingleUploadSendsOnlyItsKey()
        {
            string first = NewVisit("1001");
            // Waits so the second visit gets a different millisecond, and so a different id.
            System.Threading.Thread.Sleep(5);
            string second = NewVisit("1002");
            var config = new SyncConfig();
            config.LoadConfig();
            // SingleUpload is called on the shared Common.SFASync directly, without SynclogBLL, so
            // its Config is set by hand.
            Common.SFASync.Config = config;
            var done = new TaskCompletionSource<bool>();
            // SyncEndEvent carries the outcome as a boxed bool in sender.
            EventHandler ended = (sender, e) => done.TrySetResult((bool)sender);
            Common.SFASync.SyncEndEvent += ended;
            Task.Run(() => Common.SFASync.SingleUpload(first, SyncDataTypeEnum.Visitor));
            Assert.True(done.Task.Wait(TimeSpan.FromSeconds(60)) && done.Task.Result);
            // SFASync outlives this test, so the handler is removed and later syncs do not call
            // it.
            Common.SFASync.SyncEndEvent -= ended;

            Assert.Equal("0", Scalar("SELECT DIRTY FROM VISIT WHERE VISIT_ID = ?", first));
            Assert.Equal(((int)SyncDataStatus.Unsubmitted).ToString(), Scalar("SELECT SYNC_STATUS FROM SYNC_DATA_QUEUE WHERE KEY_VALUE = ?", second));
            Assert.Equal("0", ServerScalar("SELECT COUNT(*) FROM SYNC_UPLOADS WHERE KEY_VALUE = '" + second + "'"));
        }

        [Fact]
        public void DownloadUpdatesRowsByTheirKeysAndOnlyChangedTables()
        {
            // The first download brings the local tables in line with the server, so the second
            // one shows only what changes below.
            Assert.True(Sync(SyncMode.OnlyDownload));
            // A local edit that only a download of PRODUCT would overwrite.
            SQLiteAdapter.Instance.Execute("UPDATE PRODUCT SET DESCRIPTION = 'edited here' WHERE ID = '501'");
            ServerExecute("UPDATE CUSTOMERS SET NAME = 'Corner Shop <New> | Ltd' WHERE ID = '1001'");
            ServerExecute("UPDATE ROUTE_CUSTOMERS SET SEQUENCE = '9' WHERE CUSTOMER_ID = '1002'");
            // Bumps the server's timestamps for just these two tables. The test expects an
            // OnlyDownload sync to fetch only tables whose timestamp changed.
            ServerExecute("UPDATE ML_PDADOWNLOADLOGIC SET TIMESTAMP = TIMESTAMP + 1 WHERE TABLENAME IN ('CUSTOMERS', 'ROUTE_CUSTOMERS')");

            Assert.True(Sync(SyncMode.OnlyDownload));
            // changed tables: rows updated in place, by a single and by a composite key, escapes undone
            Assert.Equal("Corner Shop <New> | Ltd", Scalar("SELECT NAME FROM CUSTOMERS WHERE ID = '1001'"));
            // The count stays 2, so the changed row replaced the old one instead of being added
            // next to it.
            Assert.Equal("2", Scalar("SELECT COUNT(*) FROM CUSTOMERS"));
            Assert.Equal("9", Scalar("SELECT SEQUENCE FROM ROUTE_CUSTOMERS WHERE ROUTE_NUMBER = 'R01' AND CUSTOMER_ID = '1002'"));
            Assert.Equal("2", Scalar("SELECT COUNT(*) FROM ROUTE_CUSTOMERS"));
            // an unchanged table is not sent again; a first download sends everything
            Assert.Equal("edited here", Scalar("SELECT DESCRIPTION FROM PRODUCT WHERE ID = '501'"));
            // FirstDownload fetches PRODUCT even though its timestamp is unchanged and overwrites
            // the local edit.
            Assert.True(Sync(SyncMode.FirstDownload));
            Assert.Equal("Cola 300ml RGB 24", Scalar("SELECT DESCRIPTION FROM PRODUCT WHERE ID = '501'"));
        }

        [Fact]
        public void FailedBatchLeavesNothingBehind()
        {
            // The first statement is valid and the second fails, so the batch breaks after a row
            // has already been written.
            var sqls = new List<string> { "INSERT INTO DAYOFF (DAYOFF_DATE) VALUES ('20261225')", "INSERT INTO NO_SUCH_TABLE VALUES (1)" };
            Assert.ThrowsAny<Exception>(() => SQLiteAdapter.Instance.ExecuteBatch(sqls));
            Assert.Equal("0", Scalar("SELECT COUNT(*) FROM DAYOFF"));
            // no transaction is left open: the next batch commits
            Assert.Equal(SQLiteAdapter.Result.Ok, SQLiteAdapter.Instance.ExecuteBatch(new List<string> { sqls[0] }));
            Assert.Equal("1", Scalar("SELECT COUNT(*) FROM DAYOFF"));
            // Leaves DAYOFF empty, as the count check at the start of this test expects.
            SQLiteAdapter.Instance.Execute("DELETE FROM DAYOFF");
        }
    }
}
