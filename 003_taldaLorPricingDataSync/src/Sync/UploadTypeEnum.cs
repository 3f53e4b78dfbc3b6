using System;

namespace taldaLor.Pricing.DataSync.Sync
{
    /// <summary>
    /// 上传类型
    /// Single 需把zip文件保存到本地
    /// </summary>
    public enum UploadTypeEnum
    {
        /// <summary>
        /// 下载或者上传单文件(当只有一个文件上传或者下载时候使用)
        /// </summary>
        Single,

        /// <summary>
        /// 下载或者上传多个文件(检查是否可以上传或者下载,并且通知服务器要上传的文件信息)
        /// </summary>        
        Multi
    }
}
