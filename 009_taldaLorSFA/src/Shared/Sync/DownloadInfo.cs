/*
 * One table to download: its name, list position, key column and the TIMESTAMP sent to
 * download.aspx. SFASyncProcess.GetDownloadList builds these from ML_PDADOWNLOADLOGIC rows, with
 * KEYS as PRIMARYKEY.
 */
namespace taldaLor.SFA.Shared.Sync
{
    public class DownloadInfo
    {
        public DownloadInfo(string tablename, string tableorder, string primarykey, long timeStamp)
        {
            this.TABLENAME = tablename;
            this.TABLE_ORDER = tableorder;
            this.PRIMARYKEY = primarykey;
            this.TIMESTAMP = timeStamp;
        }
        public DownloadInfo(string tablename, string tableorder, string primarykey)
        {
            this.TABLENAME = tablename;
            this.TABLE_ORDER = tableorder;
            this.PRIMARYKEY = primarykey;
            // Zero is the value a full download writes into every table's TIMESTAMP before
            // fetching.
            this.TIMESTAMP = 0;
        }
        public string TABLENAME { get; set; }
        public string TABLE_ORDER { get; set; }
        public string PRIMARYKEY { get; set; }
        public long TIMESTAMP { get; set; }
    }
}
