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
        FirstDownload


    }
}
