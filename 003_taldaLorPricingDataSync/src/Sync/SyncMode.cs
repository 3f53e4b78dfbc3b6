#region


#endregion

namespace taldaLor.Pricing.DataSync.Sync
{
    /// <summary>
    /// 同步类型
    /// </summary>
    public enum SyncMode
    {
        /// <summary>
        /// Rebuilds the database and saves the connection settings, then downloads; the default
        /// </summary>
        Manual,

        /// <summary>
        /// 仅上传
        /// </summary>
        OnlyUpload,

        /// <summary>
        /// 仅下载
        /// </summary>
        OnlyDownload,

        /// <summary>
        /// 上下传
        /// </summary>
        UploadDownload,

        /// <summary>
        /// 第一次下载
        /// </summary>
        FirstDownload,

        /// <summary>
        /// Saves the connection settings the caller gives and downloads on the data kept (the pricing service's 1002 after a
        /// reset, which empties the database, or on an offline login, where it may fail)
        /// </summary>
        None,

        /// <summary>
        /// Online sync with the settings the caller gives (the pricing service's 1002): the same as Manual
        /// </summary>
        Normal = Manual

    }
}
