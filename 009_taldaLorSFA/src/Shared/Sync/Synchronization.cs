using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Text;

using Newtonsoft.Json;

using taldaLor.SFA.Shared.Platform;
using taldaLor.SFA.Shared.SQLite;
using taldaLor.SFA.Shared.Utility;

namespace taldaLor.SFA.Shared.Sync
{
    /// <summary>
    /// The end of a run that uploaded: how many queued entries it had to send, sent, and did not send.
    /// </summary>
    public class SyncResultEventArgs : EventArgs
    {
        public int Total { get; set; }

        public int Succeed { get; set; }

        public int Failed { get; set; }
    }

    /// <summary>
    /// The SFA sync engine, on https://SYNC_HOST:SYNC_PORT/SYNC_PATH/. Uploads send the rows of each
    /// queued entry of SYNC_DATA_QUEUE (upload.aspx); downloads fetch the table list and each listed
    /// table (download.aspx) and apply the rows through DownloadAnalysis. Each run ends with
    /// SyncEndEvent (sender: bool success; args: the upload's SyncResultEventArgs when it uploaded); NotifyEvent reports "NAME:i/n" before each item.
    /// </summary>
    public class Synchronization
    {
        public const string TableList = "ML_PDADOWNLOADLOGIC";

        /// <summary>
        /// Milliseconds before a request is aborted.
        /// </summary>
        public const int RequestTimeOut = 180000;

        private static Synchronization _sync;

        public static Synchronization Sync
        {
            get { return (_sync == null) ? (_sync = new Synchronization()) : _sync; }
        }

        private ISyncProcess _process;

        public SyncConfig Config { get; set; }

        public event EventHandler SyncEndEvent;

        public event EventHandler NotifyEvent;

        public void InitServiceManager()
        {
            if (_process == null) _process = new SFASyncProcess();
        }

        /// <summary>
        /// Runs the configured mode: OnlyUpload uploads the queue, OnlyDownload and FirstDownload
        /// download (FirstDownload from timestamp 0), UploadDownload and Normal do both. It runs in the background, as its
        /// callers on the UI thread expect (LoginActivity saves the login's settings before the end is reported), and tells
        /// its end by SyncEndEvent.
        /// </summary>
        public void StartSync()
        {
            System.Threading.Tasks.Task.Run(() => Run(() =>
            {
                var mode = Config.SYNC_MODE;
                if (mode == SyncMode.OnlyUpload || mode == SyncMode.UploadDownload || mode == SyncMode.Normal)
                    Upload(QueuedKeys(SyncDataTypeEnum.All, string.Empty));
                if (mode != SyncMode.OnlyUpload)
                    Download(mode == SyncMode.FirstDownload);
            }));
        }

        /// <summary>
        /// Uploads the data of one key, nothing else.
        /// </summary>
        public void SingleUpload(string key, SyncDataTypeEnum syncDataType)
        {
            Run(() => Upload(new List<KeyValuePair<string, SyncDataTypeEnum>> { new KeyValuePair<string, SyncDataTypeEnum>(key, syncDataType) }));
        }

        /// <summary>
        /// Uploads the queued entries of the type (All: every type), only the one of uploadValuePair.Key
        /// when it is given, then downloads in Normal mode.
        /// </summary>
        public void MultiUpload(SyncDataTypeEnum syncDataType, KeyValuePair<string, bool> uploadValuePair)
        {
            Run(() =>
            {
                Upload(QueuedKeys(syncDataType, uploadValuePair.Key));
                if (Config.SYNC_MODE == SyncMode.Normal)
                    Download(false);
            });
        }

        /// <summary>
        /// The counts of the run's upload; null when it uploaded nothing.
        /// </summary>
        private SyncResultEventArgs _uploadResult;

        private void Run(Action work)
        {
            bool success = false;
            _uploadResult = null;
            try
            {
                InitServiceManager();
                work();
                _process.AfterSyncSuccess();
                success = true;
            }
            catch (Exception ex)
            {
                Log.Exception(ex, "Synchronization");
            }
            if (Config != null) SyncLogHelper.DoSyncLog(success, null, Config, null);
            var handler = SyncEndEvent;
            if (_uploadResult != null) _uploadResult.Failed = _uploadResult.Total - _uploadResult.Succeed;
            if (handler != null) handler(success, (EventArgs)_uploadResult ?? EventArgs.Empty);
        }

        /// <summary>
        /// Queue entries still to send (Unsubmitted or Pending), oldest first.
        /// </summary>
        private List<KeyValuePair<string, SyncDataTypeEnum>> QueuedKeys(SyncDataTypeEnum syncDataType, string key)
        {
            var rows = SQLiteAdapter.Instance.Query("SELECT KEY_VALUE, TYPE FROM SYNC_DATA_QUEUE WHERE SYNC_STATUS IN (?,?) ORDER BY REC_TIME_STAMP",
                new object[] { (int)SyncDataStatus.Unsubmitted, (int)SyncDataStatus.Pending });
            return rows.Select(r => new KeyValuePair<string, SyncDataTypeEnum>(r[0].ToString(), (SyncDataTypeEnum)Convert.ToInt32(r[1])))
                .Where(r => (syncDataType == SyncDataTypeEnum.All || r.Value == syncDataType) && (string.IsNullOrEmpty(key) || r.Key == key))
                .Distinct().ToList();
        }

        /// <summary>
        /// BeforeSync marks the changed rows (DIRTY 1 -> 2); each entry's rows with DIRTY = 2 are sent
        /// and, once the server has them, set to 0 and the entry to Submitted.
        /// </summary>
        private void Upload(List<KeyValuePair<string, SyncDataTypeEnum>> items)
        {
            if (items.Count == 0) return;
            _uploadResult = new SyncResultEventArgs() { Total = items.Count };
            _process.BeforeSync();
            for (int i = 0; i < items.Count; i++)
            {
                Notify(items[i].Value.ToString(), i, items.Count);
                ISyncData data = _process.GetSyncUpdate();
                data.Key = items[i].Key;
                data.SyncType = items[i].Value;
                var tables = new Dictionary<string, IList<string[]>>();
                foreach (var script in data.GetSelectScript())
                {
                    tables[script.Key] = SQLiteAdapter.Instance.QueryStringList(script.Value);
                }
                string reply = Request("upload.aspx", new Dictionary<string, string> {
                    { "type", ((int)data.SyncType).ToString() }, { "key", data.Key ?? string.Empty }, { "data", JsonConvert.SerializeObject(tables) } });
                if (!reply.StartsWith("UPLOAD SUCCESS"))
                    throw new InvalidDataException("Upload of " + data.Key + " refused: " + reply);
                string tempKey = null;
                var cleanup = data.CleanupData(ref tempKey);
                data.SetSyncStatus(SyncDataStatus.Submitted, cleanup, tempKey);
                _uploadResult.Succeed++;
            }
            _process.AfterUploadSuccess();
        }

        private void Download(bool full)
        {
            if (full)
                SQLiteAdapter.Instance.Execute("UPDATE ML_PDADOWNLOADLOGIC SET TIMESTAMP = 0");
            // The local row for the list itself (sync.sql) lets DownloadAnalysis treat it as a table
            DownloadTable(new DownloadAnalysis(), new DownloadInfo(TableList, "0", "TABLENAME"));
            var analysis = new DownloadAnalysis();
            var list = _process.GetDownloadList();
            for (int i = 0; i < list.Count; i++)
            {
                Notify(list[i].TABLENAME, i, list.Count);
                DownloadTable(analysis, list[i]);
            }
        }

        private void Notify(string name, int index, int count)
        {
            var handler = NotifyEvent;
            if (handler != null) handler(string.Format("{0}:{1}/{2}", name, index + 1, count), EventArgs.Empty);
        }

        /// <summary>
        /// Reply: "&lt;t&gt;TABLENAME|TIMESTAMP|COL0,COL1,...&lt;/t&gt;" then the rows DownloadAnalysis reads.
        /// The rows and the table's new TIMESTAMP are written in one batch.
        /// </summary>
        private void DownloadTable(DownloadAnalysis analysis, DownloadInfo info)
        {
            string reply = Request("download.aspx", new Dictionary<string, string> {
                { "table", info.TABLENAME }, { "timestamp", info.TIMESTAMP.ToString() }, { "gzip", Config.IS_GZIP.ToString() } });
            int headerEnd = reply.IndexOf("</t>");
            if (!reply.StartsWith("<t>") || headerEnd < 0)
                throw new InvalidDataException("Bad reply for " + info.TABLENAME);
            string[] header = reply.Substring(3, headerEnd - 3).Split('|');
            var fields = header[2].Split(',').Select((name, index) => new KeyValuePair<string, int>(name, index)).ToList();

            var statements = analysis.TableAnalysis(info.TABLENAME, fields, reply.Substring(headerEnd + 4));
            var timestamp = new DownloadSyncDataExcuteEntity();
            timestamp.SQLForExecute = "UPDATE ML_PDADOWNLOADLOGIC SET TIMESTAMP = ? WHERE TABLENAME = ?";
            timestamp.SQLParameters.Add(new KeyValuePair<string, object>("@TIMESTAMP", long.Parse(header[1])));
            timestamp.SQLParameters.Add(new KeyValuePair<string, object>("@TABLENAME", info.TABLENAME));
            statements.Add(timestamp);
            if (SQLiteAdapter.Instance.ExecuteBatch(statements, new string[0]) != SQLiteAdapter.Result.Ok)
                throw new InvalidOperationException("Applying " + info.TABLENAME + " failed");
        }

        /// <summary>
        /// POSTs the form with the config's user, password, version and cv; a reply other than 200 throws.
        /// </summary>
        private string Request(string page, Dictionary<string, string> fields)
        {
            var url = string.Format("https://{0}:{1}/{2}/{3}", Config.SYNC_HOST, Config.SYNC_PORT, Config.SYNC_PATH, page);
            var form = new Dictionary<string, string> {
                { "user", Config.SYNC_USER }, { "password", Config.SYNC_PASSWORD }, { "version", Config.SYNC_VERSION }, { "cv", Config.SYNC_CV } };
            foreach (var field in fields) form[field.Key] = field.Value;
            var body = string.Join("&", form.Select(f => f.Key + "=" + Uri.EscapeDataString(f.Value ?? "")));

            var request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded";
            SFAPlatform.Instance.PlatformWebRequest.SetTimeout(request, RequestTimeOut, null);
            var bytes = Encoding.UTF8.GetBytes(body);
            using (var stream = request.GetRequestStream())
            {
                stream.Write(bytes, 0, bytes.Length);
            }
            using (var response = request.GetResponse())
            using (var stream = response.GetResponseStream())
            using (var reader = new StreamReader(response.ContentType == "application/x-gzip" ? new GZipStream(stream, CompressionMode.Decompress) : stream, Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
