/*
 * Downloads the example data once per test run. It starts a local sync server on two free ports
 * and runs a first download through SynclogBLL. Then it checks survey scores, workflow to-dos,
 * form SQL, measure rows and photo upload against the downloaded SQLite database. The download and
 * these tests share the App.User, App.VisitInfo and App.VisitCustomerInfo statics and one
 * database. So a test that changes rows or the user's group puts them back before it ends.
 */
using System;
using System.Collections.Generic;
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
    /// <summary>The rules the survey, photo and workflow screens rest on, on the example data (sfa-visit2.sql) as the sync
    /// downloads it from the server replacement.</summary>
    [Collection("SFA")]
    public class VisitFlowDataTests
    {
        /// <summary>
        /// Id of the example request, used as the WF_TASKDETAIL task head id; RequestForm is the id
        /// passed to GetJsonList.
        /// </summary>
        private const string WaitingRequest = "8a0e7c52-0000-4000-8000-000000000001";
        private const string RequestForm = "6f1c2a10-0000-4000-8000-000000000001";
        /// <summary>
        /// Static because xUnit builds a new instance for each test, so the download runs only in
        /// the first constructor that gets through it.
        /// </summary>
        private static bool downloaded;
        private readonly SfaFixture fixture;

        public VisitFlowDataTests(SfaFixture fixture)
        {
            this.fixture = fixture;
            // Set again before every test: the score and survey queries below ask for user 7, and
            // the workflow test switches the group away and back.
            App.User.UserID = 7;
            App.User.GroupID = 2;
            App.User.UserCode = SfaFixture.UserCode;
            if (downloaded) return;
            // Takes the directory three levels above the certificate file as the repository root,
            // where the extra SQL script is found.
            string root = Path.GetDirectoryName(Path.GetDirectoryName(Path.GetDirectoryName(fixture.Cert)));
            var server = new SyncServerHost();
            // Two free ports: the first goes to Start as the plain port, the https one goes in the
            // arguments and is the one the sync config points to.
            int https = SyncServerHost.FreePort();
            server.Start(SyncServerHost.FreePort(), fixture.DataFiles.Concat(new[] { Path.Combine(root, "tests", "SFAApp.Tests", "Data", "sfa-visit2.sql") }),
                fixture.Uploads, new[] { "--https-port", https.ToString(), "--cert", fixture.Cert });
            // Tables listed before the download, so the finally block can remove the rows the
            // download adds.
            var listed = SQLiteAdapter.Instance.QueryStringList("SELECT TABLENAME FROM ML_PDADOWNLOADLOGIC").Select(r => r[0]).ToList();
            try
            {
                // Stored with SubmitChanges so SynclogBLL reads these settings, with V2 and
                // FirstDownload, when it syncs.
                new SyncConfig { SYNC_USER = SfaFixture.UserCode, SYNC_PASSWORD = SfaFixture.Password, SYNC_HOST = "127.0.0.1", SYNC_PORT = https.ToString(),
                    SYNC_PATH = "sfasync", SYNC_VERSION = "V2", SYNC_MODE = SyncMode.FirstDownload }.SubmitChanges();
                var bll = new SynclogBLL();
                // SyncCompleted is the only signal the sync gives; the completion source turns it
                // into a task the constructor can wait on.
                var done = new TaskCompletionSource<bool>();
                bll.SyncCompleted = ok => done.TrySetResult(ok);
                // The sync runs on a pool thread while this one blocks; a timeout after 60 seconds
                // or a false result both fail with "download failed".
                Task.Run(() => bll.SyncData(SyncMode.FirstDownload));
                Assert.True(done.Task.Wait(TimeSpan.FromSeconds(60)) && done.Task.Result, "download failed");
            }
            finally
            {
                // Stopped in finally so a failed download does not leave the server holding its
                // ports.
                server.Stop();
                // the app would ask the fixture's server for the tables only this one lists
                foreach (var table in SQLiteAdapter.Instance.QueryStringList("SELECT TABLENAME FROM ML_PDADOWNLOADLOGIC").Select(r => r[0]).Except(listed))
                    SQLiteAdapter.Instance.Execute("DELETE FROM ML_PDADOWNLOADLOGIC WHERE TABLENAME = ?", new object[] { table });
            }
            // Reached only when no exception was thrown, so a failed download is tried again by
            // the next test's constructor.
            downloaded = true;
        }

        [Fact]
        public void SurveyScoresTotalTheBestRadioAndEveryCheckOptionAndSumPerGroup()
        {
            // Customer 1001 is given only profile 1.
            Assert.Equal(new[] { 1 }, new Biz_MeasureProfileDAL().GetCustomerGroupProfileList(1001).Select(p => p.ID));
            Dictionary<int, string> targets;
            // targets maps each group id to its target as text; group 1's target is "10".
            var groups = new Biz_MeasureGroupDAL().GetListByProfileID(1, out targets);
            Assert.Equal(new[] { 1, 2 }, groups.Select(g => g.Id));
            Assert.Equal("10", targets[1]);
            // best radio option 4, check options 3 + 2 + 1 (the invalid one left out); text and number items score nothing
            Assert.Equal(10m, new Biz_MeasureGroupDAL().GetTotalSocreByID(1));
            // Group 2 scores 0.
            Assert.Equal(0m, new Biz_MeasureGroupDAL().GetTotalSocreByID(2));
            // Group 2's items in order: the first optional, the second required.
            Assert.Equal(new[] { 0, 1 }, new Biz_MeasureItemDAL().GetListByGroupID(2).Select(i => i.IsRequired));

            // a survey stored at the end of the visit, stored again (delete, save) as a second end of the same visit does
            var summary = new Trans_MeasureTransactionSummary { TransactionId = Guid.NewGuid().ToString(), UserID = "7", MeasureProfileId = 1, CustomerID = "1001",
                Score = 5.5m, LastUpdate = DateTime.Now, VISIT_ID = "V1" };
            // d2 stores two check options as a semicolon-separated list with a trailing separator;
            // d3 is a required item with an empty answer.
            var details = new List<Trans_MeasureTransactionDetail>
            {
                new Trans_MeasureTransactionDetail { ID = "d1", TransactionId = summary.TransactionId, MeasureGroupId = 1, ItemId = 1, ItemValue = "2", Score = 1.5m, LastUpdate = DateTime.Now },
                new Trans_MeasureTransactionDetail { ID = "d2", TransactionId = summary.TransactionId, MeasureGroupId = 1, ItemId = 2, ItemValue = "4;6;", Score = 4m, LastUpdate = DateTime.Now },
                new Trans_MeasureTransactionDetail { ID = "d3", TransactionId = summary.TransactionId, MeasureGroupId = 2, ItemId = 4, ItemValue = "", IsRequired = 1, LastUpdate = DateTime.Now }
            };
            var dal = new Trans_MeasureTransactionSummaryDAL();
            Assert.True(dal.Save(summary, details));
            Assert.True(dal.DeleteInfo(summary, details));
            // The second Save must succeed on the same ids after DeleteInfo; the count of three
            // details below shows no rows were doubled.
            Assert.True(dal.Save(summary, details));

            // The score comes back as text: "5.5" for user 7, and an empty string, not "0", for
            // user 8, who has no survey.
            Assert.Equal("5.5", new Trans_MeasureTransactionDetailDAL().GetTotalScore(7, 1, 1));
            Assert.Equal(string.Empty, new Trans_MeasureTransactionDetailDAL().GetTotalScore(8, 1, 1));
            Assert.Equal(1, dal.GetCountCustomers(7, 1));
            Assert.Equal(5.5m, dal.GetLastProfileModel(7, 1, 1001).Score);
            var stored = new Trans_MeasureTransactionDetailDAL().GetList(summary.TransactionId);
            Assert.Equal(3, stored.Count);
            Assert.Equal(1, stored.Single(d => d.ID == "d3").IsRequired);
            // ExecuteScalar gives DIRTY as the string "1".
            Assert.Equal("1", SQLiteAdapter.Instance.ExecuteScalar("SELECT DIRTY FROM Trans_MeasureTransactionSummary WHERE TRANSACTIONID = ?", new object[] { summary.TransactionId }));
        }

        [Fact]
        public void ARequestWaitingForTheUsersGroupIsHisToDoUntilHisStepIsProcessed()
        {
            var dal = new DAL_WORKFLOW();
            // The types for "1", in this order; with no argument all four types come back.
            Assert.Equal(new[] { "New cooler", "Price change", "Broken design" }, dal.SelectRequestType("1").Select(t => t.FORMATNAMECODE));
            Assert.Equal(4, dal.SelectRequestType().Count);
            // Workflow "3" is reported bad and "1" is not.
            Assert.True(dal.IsBadWorkFlow("3"));
            Assert.False(dal.IsBadWorkFlow("1"));
            Assert.False(dal.IsBadWorkFlow(""));

            // made by SR002, waiting for the approval step of user group 2
            Assert.True(dal.IsTodo(WaitingRequest));
            // The waiting request appears among the user's requests with status "0".
            Assert.Equal("0", dal.SelectMyRequest().Single(r => r.ID == WaitingRequest).Status);
            // In group 3 the request is neither a to-do nor listed, because it waits on group 2.
            App.User.GroupID = 3;
            Assert.False(dal.IsTodo(WaitingRequest));
            Assert.DoesNotContain(dal.SelectMyRequest(), r => r.ID == WaitingRequest);
            // Group 2 is restored before the step is looked up.
            App.User.GroupID = 2;

            // The step being processed is detail 2, and it carries its own form.
            var step = dal.GetProcessingTask(WaitingRequest, 0);
            Assert.Equal(2, step.DetailNo);
            Assert.Equal("6f1c2a10-0000-4000-8000-000000000002", dal.GetTaskForm(WaitingRequest, step.StepID).FormID);
            // Marked processed and dirty, as a screen would when the user acts on the step.
            step.Status = 1;
            step.DIRTY = "1";
            Assert.True(dal.UpdateTaskDetail(step));
            try
            {
                // Once the step is processed, the request drops from the to-do list and has no
                // processing step; both steps read "1".
                Assert.False(dal.IsTodo(WaitingRequest));
                Assert.Null(dal.GetProcessingTask(WaitingRequest, 0));
                Assert.Equal(new[] { "1", "1" }, dal.GetTaskDetail(WaitingRequest).Select(s => s.CurrStatus));
                Assert.Equal("Sam Okello", dal.GetTaskDetail(WaitingRequest)[0].sUserName);
            }
            finally
            {
                // Puts detail 2 back to waiting, because the download runs only once and the next
                // run of this test needs the step pending.
                SQLiteAdapter.Instance.Execute("UPDATE WF_TASKDETAIL SET STATUS = '0' WHERE TASKHEADID = ? AND DETAILNO = '2'", new object[] { WaitingRequest });
            }
        }

        [Fact]
        public void TheFormsSqlGivesAFieldsValueAndAListsChoices()
        {
            var dal = new DAL_WORKFLOW();
            // The form of design "1", version 1, has ten fields.
            var fields = dal.GetFormDetailList(dal.GetDesignModel("1", 1).FormID);
            // Field types 1 to 9 in order, then a second type 8 field.
            Assert.Equal(Enumerable.Range(1, 9).Select(n => n.ToString()).Append("8"), fields.Select(f => f.FieldType));
            // the read-only text's SQL, with the customer code put in as the form does
            Assert.Equal("Kampala Corner Shop", dal.GetValueBySQL(fields[1].Script.Replace("{CUSTOMER_CODE}", "0001001")));
            // The fourth field's SQL gives code and name pairs, keyed "S" then "D".
            Assert.Equal(new[] { "S", "D" }, dal.GetKeyValueBySQL(fields[3].Script).Keys);
            Assert.Equal("Double door", dal.GetKeyValueBySQL(fields[3].Script)["D"]);
            // The first field's SQL gives no pairs.
            Assert.Empty(dal.GetKeyValueBySQL(fields[0].Script));
            // the request keeps the form's fields with the choices of the day
            var check = dal.GetJsonList(RequestForm).Single(c => c.Type == 3);
            // ControlItem and ControlItemValue are parallel semicolon-separated lists: 501 goes
            // with Cola 300, 502 with Orange 500.
            Assert.Equal("501;502", check.ControlItem);
            Assert.Equal("Cola 300;Orange 500", check.ControlItemValue);
        }

        [Fact]
        public void MeasuresSavedAtTheEndOfTheVisitKeepEachRowsOwnAnswer()
        {
            // The timestamp down to milliseconds gives each run its own VISIT_ID, so the query
            // below sees only this run's rows.
            App.VisitInfo = new VISITVIEW { VISIT_ID = "7" + DateTime.Now.ToString("yyMMddHHmmssfff"), CUSTOMER_ID = "1001" };
            // Answer type 1 takes CHECK_RESULT, type 2 TEXT_RESULT as text, type 3 TEXT_RESULT as
            // a value; item 4 has no answer.
            var page = new System.Collections.ObjectModel.ObservableCollection<MeasureDisplayInfo> {
                new MeasureDisplayInfo { ID = "1", ANSWER_TYPE = "1", CHECK_RESULT = true },
                new MeasureDisplayInfo { ID = "2", ANSWER_TYPE = "2", TEXT_RESULT = "Facings low" },
                new MeasureDisplayInfo { ID = "3", ANSWER_TYPE = "3", TEXT_RESULT = "2" },
                new MeasureDisplayInfo { ID = "4", ANSWER_TYPE = "1" } };
            Assert.True(new MeasureManager().Save(new List<System.Collections.ObjectModel.ObservableCollection<MeasureDisplayInfo>> { page }));
            // Each row reads id, HIT_MISS, TEXT and VALUE: the checked item gives "1|1||", the
            // number item "3|0||2", and the unanswered check "4|0||".
            Assert.Equal(new[] { "1|1||", "2|0|Facings low|", "3|0||2", "4|0||" }, SQLiteAdapter.Instance.QueryStringList(
                "SELECT MEASURE_DETAIL_ID || '|' || HIT_MISS || '|' || TEXT || '|' || VALUE FROM MEASURETRANSACTION WHERE VISIT_ID = ? ORDER BY MEASURE_DETAIL_ID",
                new object[] { App.VisitInfo.VISIT_ID }).Select(r => r[0]));
        }

        [Fact]
        public void APhotoTakenInTheVisitIsStoredAndItsFileReachesTheServer()
        {
            App.VisitInfo = new VISITVIEW { VISIT_ID = "7" + DateTime.Now.ToString("yyMMddHHmmssfff"), CUSTOMER_ID = "1001" };
            App.VisitCustomerInfo = new CUSTOMERINFOVIEW { CUSTOMER_ID = "1001" };
            // A unique name per run, so the file found in the server's uploads is this run's.
            string name = "photo-" + Guid.NewGuid().ToString("N") + ".jpg";
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), ConfigParameter.TMP_VISIT_IMAGE);
            Directory.CreateDirectory(folder);
            // 3000 bytes counting 0 to 255 and wrapping around, since the cast keeps the low byte:
            // 256 becomes 0.
            byte[] image = Enumerable.Range(0, 3000).Select(i => (byte)i).ToArray();
            File.WriteAllBytes(Path.Combine(folder, name), image);

            var dal = new DAL_VisitPhoto();
            // Category CoolerTracking selects the photo type "Cooler".
            var photo = dal.AddVisitPhotoView(1, name, (int)PhotoCategory.CoolerTracking);
            Assert.Equal("Cooler", photo.PhotoTypes[photo.PhotoTypeIndex].CodeDesc);
            photo.ImageUrl = Path.Combine(folder, name);
            photo.Survey = "Cooler Tracking";
            Assert.True(dal.SaveVisitPhotos(new List<VisitPhotoView> { photo }));
            // Saving the same photo twice leaves one stored photo, as Single below requires.
            Assert.True(dal.SaveVisitPhotos(new List<VisitPhotoView> { photo }));
            Assert.Equal("Cooler Tracking", dal.GetVisitPhoto(App.VisitInfo.VISIT_ID).Single().Survey);

            // With false and no list, UploadPhotos sends this visit's photos that need upload; the
            // callback's result is 2.
            var status = SfaFixture.Wait<int>(done => dal.UploadPhotos(false, null, (index, result) => done(result)));
            Assert.Equal(2, status);
            Assert.Equal(image, File.ReadAllBytes(Path.Combine(fixture.Uploads, "photos", name)));
            // After the upload this visit has no photo left to send.
            Assert.Empty(dal.GetPhotoNeedUpload(App.VisitInfo.VISIT_ID));
            // a row read into nullable fields of each kind
            var row = SQLiteAdapter.Instance.Query<NullableRow>("SELECT COUNT(*) AS Count, 2.5 AS Ratio, 'True' AS Done, 'Fail' AS Status FROM CUSTOMER_PHOTO WHERE ID = ?", new object[] { photo.ID }).Single();
            // COUNT comes back as a long, 2.5 as a double, the text 'True' as true, and 'Fail' as
            // the SyncStatus member.
            Assert.Equal(new object[] { 1L, 2.5, true, SyncStatus.Fail }, new object[] { row.Count, row.Ratio, row.Done, row.Status });

            // a photo the file service refuses (no name) is tried again and reported as itself, then the next one goes
            var calls = new System.Collections.Concurrent.ConcurrentQueue<(int, int)>();
            var photos = new List<VisitPhotoView> { new VisitPhotoView { ID = Guid.NewGuid().ToString(), ImageUrl = photo.ImageUrl, PHOTO_NAME = "" },
                                                    new VisitPhotoView { ID = Guid.NewGuid().ToString(), ImageUrl = photo.ImageUrl, PHOTO_NAME = "second-" + name } };
            // Only a result above 0 ends the wait, so the refusals of the first photo are recorded
            // without stopping it.
            SfaFixture.Wait<int>(done => dal.UploadPhotos(true, photos, (index, result) => { calls.Enqueue((index, result)); if (result > 0) done(result); }));
            // The nameless photo is reported at index 0 with result 0 four times, then the second
            // photo at index 1 with result 2.
            Assert.Equal(new[] { (0, 0), (0, 0), (0, 0), (0, 0), (1, 2) }, calls);
        }

        /// <summary>
        /// All-nullable properties, so the row can be read into optional fields of each kind.
        /// </summary>
        public class NullableRow { public long? Count { get; set; } public double? Ratio { get; set; } public bool? Done { get; set; } public SyncStatus? Status { get; set; } }
    }
}
