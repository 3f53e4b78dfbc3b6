/*
 * Sends the app's log file and a zip of SFA.db to the server replacement, then checks what arrives
 * in the fixture's uploads folder under "sfasync". Both uploads answer only through a CallBack, so
 * each test wraps them in SfaFixture.Wait. App.User.UserCode is set first because the uploaded
 * files are found under names built from SR001.
 */
using System.IO;
using System.IO.Compression;
using System.Threading;
using taldaLor.SFA.Shared.Platform;
using taldaLor.SFA.Shared.Utility;
using Xunit;

namespace SFAShared.Tests
{
    /// <summary>LogUpload and DatabaseUpload send the log and SFA.db to uploadfile.aspx of the sync path.</summary>
    [Collection("SFA")]
    public class UploadTests
    {
        private readonly SfaFixture fixture;

        public UploadTests(SfaFixture fixture)
        {
            this.fixture = fixture;
        }

        [Fact]
        public void UploadTheLogWhichIsThenDeletedHere()
        {
            App.User.UserCode = SfaFixture.UserCode;
            // Writes a known entry, so the log file exists and its text can be found in the
            // upload.
            Log.Error("log upload entry");
            var upload = new LogUpload();
            SfaFixture.Wait<bool>(done =>
            {
                // The callback takes no value, so true is passed only to end the wait.
                upload.CallBack = () => done(true);
                upload.UploadLogFile();
            });

            Assert.Contains("log upload entry", File.ReadAllText(Path.Combine(fixture.Uploads, "sfasync", SfaFixture.UserCode + ".txt")));
            // the callback runs before the reply is checked; the log goes once the reply says success
            for (int i = 0; i < 50 && SFAPlatform.Instance.PlatformStorage.ExistsFile(Log.LogName); i++) Thread.Sleep(100);
            Assert.False(SFAPlatform.Instance.PlatformStorage.ExistsFile(Log.LogName));
        }

        [Fact]
        public void UploadTheDatabaseZipped()
        {
            App.User.UserCode = SfaFixture.UserCode;
            var upload = new DatabaseUpload();
            string message = SfaFixture.Wait<string>(done =>
            {
                upload.CallBack = done;
                upload.UploadDataBaseFile();
            }, 200);

            // The expected message is looked up in the platform's resources and compared as text.
            Assert.Equal(SFAPlatform.Instance.PlatformResource.GetString("PG018018"), message);
            using (var zip = ZipFile.OpenRead(Path.Combine(fixture.Uploads, "sfasync", SfaFixture.UserCode + "sfadb.zip")))
            {
                Assert.Contains(zip.Entries, entry => entry.Name == "SFA.db" && entry.Length > 0);
            }
        }
    }
}
