namespace taldaLor.SFA.Shared.Utility
{
    /// <summary>
    /// Controls a single file transfer. DownLoadFile starts it, and Pause, Resume and Cancel act on
    /// the transfer in progress.
    /// </summary>
    public interface IUploadAndDownload
    {
        /// <summary>
        /// 下载文件
        /// </summary>
        /// <param name="savePath"></param>
        void DownLoadFile(string savePath,string fileName="");
        /// <summary>
        /// 暂停
        /// </summary>
        void Pause();
        /// <summary>
        /// 结束
        /// </summary>
        void Cancel();
        /// <summary>
        /// 重启
        /// </summary>
        void Resume();
    }
}
