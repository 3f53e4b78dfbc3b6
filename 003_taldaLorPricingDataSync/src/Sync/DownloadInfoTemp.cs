/*
 * Plain holder of a table's name, order, key text and timestamp, filled only through its setters.
 */
namespace taldaLor.Pricing.DataSync.Sync
{
    public class DownloadInfoTemp
    {
        public string TABLENAME { get; set; }
        public string TABLE_ORDER { get; set; }
        public string PRIMARYKEY { get; set; }
        public long TIMESTAMP { get; set; }
    }
}
