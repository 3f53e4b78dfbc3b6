#region

using System.Collections.Generic;

#endregion

namespace taldaLor.Pricing.DataSync.Sync
{
    /// <summary>
    /// hold中间过程
    /// 后续单据也需要继承此接口
    /// </summary>
    interface ISyncProcess
    {        
        /// <summary>
        /// 上传之前(如果不上传此方法将不执行)
        /// </summary>        
        void BeforeSync();
        
        /// <summary>
        /// 上传成功之后        
        /// </summary>        
        void AfterUploadSuccess();

        /// <summary>
        /// 同步成功之后
        /// </summary>        
        void AfterSyncSuccess();

        /// <summary>
        /// 获取同步要下载的列表
        /// </summary>
        List<DownloadInfo> GetDownloadList();

        /// <summary>
        /// 获取更新hold中间过程
        /// </summary>
        ISyncData GetSyncUpdate();
    }
}
