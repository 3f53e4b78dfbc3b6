/*
 * Holds the sync connection settings kept in the single-row table ML_SYNC_CONFIG. Synchronization
 * builds every request URL and form from them. User, password and host are stored encrypted
 * through Security and held decrypted in the properties, so LoadConfig decrypts after reading and
 * SubmitChanges encrypts before writing. Until LoadConfig runs, or when the table is empty, the
 * properties keep their defaults.
 */
using taldaLor.SFA.Shared.SQLite;
using taldaLor.SFA.Shared.Utility;
using System;

namespace taldaLor.SFA.Shared.Sync
{
    public class SyncConfig
    {
        private string  _SyncUser;
        private string  _SyncPassword;
        private string  _SyncHost;
        private string _SyncPort;
        private SyncMode _SyncMode;
        private DownloadTypeEnum _DownloadType;
        private int _IsGzip;
        private string _SyncVersion;
        private string _SyncPath;
        private string __SyncCV;
        /// <summary>
        /// 同步帳號
        /// </summary>
        public string SYNC_USER {
            get
            {
                return _SyncUser;
            }
            set { _SyncUser = value; }
        }

        /// <summary>
        /// 同步密碼
        /// </summary>
        public string SYNC_PASSWORD
        {
            get
            {
                return _SyncPassword;
            }
            set { _SyncPassword = value; }
        }
        
        /// <summary>
        /// 同步地址
        /// </summary>
        public string SYNC_HOST
        {
            get
            {
                return _SyncHost;
            }
            set { _SyncHost = value; }
        }

        public string SYNC_PORT
        {
            get
            {
                return _SyncPort;
            }
            set { _SyncPort = value; }
        }

        /// <summary>
        /// 同步方式
        /// </summary>
        public SyncMode SYNC_MODE
        {
            get
            {
                return _SyncMode;
            }
            set { _SyncMode = value; }
        }
        /// <summary>
        /// 下載資料類型.如首次同步使用 DataSync.Sync.DownloadTypeEnum.Full
        /// </summary>
        public DownloadTypeEnum DOWNLOAD_TYPE
        {
            get
            {
                return _DownloadType;
            }
            set { _DownloadType = value; }
        }
        /// <summary>
        /// Sent as the "version" form field on every request.
        /// </summary>
        public string  SYNC_VERSION
        {
            get
            {
                return _SyncVersion;
            }
            set { _SyncVersion = value; }
        }
        /// <summary>
        /// Path segment between the port and the page name in each request URL.
        /// </summary>
        public string  SYNC_PATH
        {
            get
            {
                return _SyncPath;
            }
            set { _SyncPath = value; }
        }

        /// <summary>
        /// Sent as the "gzip" field on each download; the reply is unzipped only when the server
        /// answers with content type application/x-gzip.
        /// </summary>
        public int  IS_GZIP
        {
            get
            {
                return _IsGzip;
            }
            set { _IsGzip = value; }
        }
        /// <summary>
        /// Sent as the "cv" form field on every request.
        /// </summary>
        public string SYNC_CV
        {
            get
            {
                return __SyncCV;
            }
            set { __SyncCV = value; }
        }

        /// <summary>
        /// Reads the settings row and fills the properties, leaving them unchanged when the table
        /// has no row.
        /// </summary>
        public void LoadConfig()
        {
            string strSql = string.Format("SELECT SYNC_USER,SYNC_PASSWORD,SYNC_HOST," +
                                            "SYNC_PORT,SYNC_MODE,SYNC_VERSION,SYNC_PATH,IS_GZIP,SYNC_CV FROM ML_SYNC_CONFIG");
            var ret = SQLiteAdapter.Instance.Query(strSql);
            // Only the first row is used; SubmitChanges leaves at most one.
            if (ret.Count > 0)
            {
                SYNC_USER = ret[0][0].ToString();
                SYNC_PASSWORD = ret[0][1].ToString();
                SYNC_HOST = ret[0][2].ToString();
                SYNC_PORT = ret[0][3].ToString();
                // SubmitChanges stores the mode as (int)SYNC_MODE, and Enum.Parse accepts that
                // numeric text as well as a member name; any other text throws.
                SYNC_MODE = (SyncMode)Enum.Parse(typeof(SyncMode), ret[0][4].ToString());
                SYNC_VERSION = ret[0][5].ToString();
                SYNC_PATH = ret[0][6].ToString();
                IS_GZIP = Convert.ToInt32(ret[0][7]);
                SYNC_CV = ret[0][8].ToString();

                // Only these three columns are stored encrypted, so only they are decrypted, after
                // the raw values were read.
                SYNC_USER = Security.Decrypt(SYNC_USER);
                SYNC_PASSWORD = Security.Decrypt(SYNC_PASSWORD);
                SYNC_HOST = Security.Decrypt(SYNC_HOST);
            }
        }
        /// <summary>
        /// Replaces the stored settings with the current property values.
        /// </summary>
        public void SubmitChanges()
        {
            string strSyncUser = taldaLor.SFA.Shared.Utility.Security.Encrypt(SYNC_USER);
            string strSyncPassword = taldaLor.SFA.Shared.Utility.Security.Encrypt(SYNC_PASSWORD);
            string strSyncHost = taldaLor.SFA.Shared.Utility.Security.Encrypt(SYNC_HOST);
            string sql = @"INSERT INTO ML_SYNC_CONFIG (SYNC_USER,SYNC_PASSWORD,SYNC_HOST,SYNC_PORT,SYNC_PATH,SYNC_VERSION,SYNC_MODE,IS_GZIP,SYNC_CV) VALUES
                                                                 (?,?,?,?,?,?,?,?,?)";
            // The order of args follows the column list above, with SYNC_PATH before SYNC_VERSION,
            // so both must change together.
            object[] args = new object[] { strSyncUser, strSyncPassword, strSyncHost, SYNC_PORT, SYNC_PATH, SYNC_VERSION, (int)SYNC_MODE, IS_GZIP, SYNC_CV };
            // Deleting first leaves the new row as the only one, which LoadConfig reads as ret[0].
            SQLiteAdapter.Instance.Execute("DELETE FROM ML_SYNC_CONFIG");
            SQLiteAdapter.Instance.Query(sql, args);
        }
    }

    /// <summary>
    /// The same settings as plain values, with SYNC_MODE as the integer SubmitChanges stores.
    /// </summary>
    public class SyncConfigInfo
    {
        /// <summary>
        /// 同步帳號
        /// </summary>
        public string SYNC_USER { get; set; }

        /// <summary>
        /// 同步密碼
        /// </summary>
        public string SYNC_PASSWORD { get; set; }

        /// <summary>
        /// 同步地址
        /// </summary>
        public string SYNC_HOST { get; set; }
        public string SYNC_PORT { get; set; }
        public string SYNC_PATH { get; set; }
        public string SYNC_VERSION { get; set; }
        public int SYNC_MODE { get; set; }
        public int IS_GZIP { get; set; }
        public int SYNC_CV { get; set; }
    }
}
