using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Text;

using taldaLor.Pricing.DataSync.Platform;
using taldaLor.Pricing.DataSync.SQLite;
using taldaLor.Pricing.DataSync.Utility;

namespace taldaLor.Pricing.DataSync.Sync
{
    /// <summary>
    /// The sync engine. StartSync runs on the caller's thread: it downloads the table list, then
    /// each listed table from http://SYNC_HOST:SYNC_PORT/SYNC_PATH/download.aspx, applies the rows
    /// through DownloadAnalysis, and ends with SyncEndEvent (sender: bool success). NotifyEvent
    /// reports "TABLENAME:i/n" before each table.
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
            if (_process == null) _process = new PricingSyncProcess();
            // A reset empties Pricing.db (on a device that never synced it has no tables): it is made anew before the config is read
            if (SQLiteAdapter.Instance.Query("SELECT TABLENAME FROM ML_PDADOWNLOADLOGIC WHERE TABLENAME = ?", new object[] { TableList }, false).Count == 0)
                SQLiteHelper.Instance.CheckDb();
        }

        public void StartSync()
        {
            bool success = false;
            try
            {
                // Nothing is uploaded for pricing, so BeforeSync and AfterUploadSuccess are not reached
                if (Config.SYNC_MODE != SyncMode.OnlyUpload)
                {
                    Download();
                    _process.AfterSyncSuccess();
                }
                success = true;
            }
            catch (Exception ex)
            {
                Log.Exception(ex, "StartSync");
            }
            var handler = SyncEndEvent;
            if (handler != null) handler(success, EventArgs.Empty);
        }

        private void Download()
        {
            // The local row for the list itself (sync.sql) lets DownloadAnalysis treat it as a table
            DownloadTable(new DownloadAnalysis(), new DownloadInfo(TableList, "0", "TABLENAME"));
            var analysis = new DownloadAnalysis();
            var list = _process.GetDownloadList();
            for (int i = 0; i < list.Count; i++)
            {
                var handler = NotifyEvent;
                if (handler != null) handler(string.Format("{0}:{1}/{2}", list[i].TABLENAME, i + 1, list.Count), EventArgs.Empty);
                DownloadTable(analysis, list[i]);
            }
        }

        /// <summary>
        /// Reply: "&lt;t&gt;TABLENAME|TIMESTAMP|COL0,COL1,...&lt;/t&gt;" then the rows DownloadAnalysis reads.
        /// The rows and the table's new TIMESTAMP are written in one batch.
        /// </summary>
        private void DownloadTable(DownloadAnalysis analysis, DownloadInfo info)
        {
            string reply = Request(info.TABLENAME, info.TIMESTAMP);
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

        private string Request(string table, long timestamp)
        {
            var url = string.Format("http://{0}:{1}/{2}/download.aspx", Config.SYNC_HOST, Config.SYNC_PORT, Config.SYNC_PATH);
            var body = string.Format("user={0}&password={1}&version={2}&cv={3}&table={4}&timestamp={5}&gzip={6}",
                Uri.EscapeDataString(Config.SYNC_USER ?? ""), Uri.EscapeDataString(Config.SYNC_PASSWORD ?? ""),
                Uri.EscapeDataString(Config.SYNC_VERSION ?? ""), Uri.EscapeDataString(Config.SYNC_CV ?? ""),
                Uri.EscapeDataString(table), timestamp, Config.IS_GZIP);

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
            using (var reader = new StreamReader(Config.IS_GZIP == 1 ? new GZipStream(stream, CompressionMode.Decompress) : stream, Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
