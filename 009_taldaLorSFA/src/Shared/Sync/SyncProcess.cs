using taldaLor.SFA.Shared.DAL;
using taldaLor.SFA.Shared.Utility;
using taldaLor.SFA.Shared.Model;
using System.Net.NetworkInformation;


namespace taldaLor.SFA.Shared.Sync
{
    /// <summary>
    /// 同步状态
    /// </summary>
    public enum SyncStatus
    {
        /// <summary>
        /// 成功
        /// </summary>
        Success,
        /// <summary>
        /// 失败
        /// </summary>
        Fail
    }
    /// <summary>
    /// 同步模式
    /// </summary>
    public enum SyncMode
    {
        /// <summary>
        /// OnlyUpload is 0, the default, so an unset mode does an upload only.
        /// </summary>
        OnlyUpload,
        OnlyDownload,
        UploadDownload,
        FirstDownload,
        /// <summary>
        /// Uploads the queued data, then downloads.
        /// </summary>
        Normal
    }
}
