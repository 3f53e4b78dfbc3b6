/*
 * Property names match the columns of ML_PDADOWNLOADLOGIC; SFASyncProcess.GetDownloadList reads
 * TABLENAME, TABLE_ORDER, KEYS and TIMESTAMP from that table.
 */
namespace taldaLor.SFA.Shared.Sync
{
    public class MLPDADOWNLOADLOGICVIEW
    {
        public string TABLENAME { get; set; }

        public string TABLE_ORDER { get; set; }
        public long TIMESTAMP { get; set; }
        public string VERSION { get; set; }
        public string ISACTIVE { get; set; }
        public string TRANSFERRED { get; set; }
        public string KEYS { get; set; }
        public string CONSTRAINT { get; set; }
    }
}
