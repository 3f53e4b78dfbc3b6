using taldaLor.SFA.Shared.SQLite;

namespace taldaLor.SFA.Shared.DAL
{
    /// <summary>
    /// 数据库访问层 - CUSTOMER_PHOTO
    /// </summary>
    public class DAL_VisitPhoto
    {
        /// <summary>
        /// 设置图片为已上传: NEEDTOUPLOAD 0 = no upload needed, 1 = upload needed.
        /// </summary>
        public bool SetPhotoUploadStatus(string id)
        {
            return SQLiteAdapter.Instance.Execute("UPDATE CUSTOMER_PHOTO SET NEEDTOUPLOAD = '0' WHERE ID = ?", new object[] { id }) == SQLiteAdapter.Result.Ok;
        }
    }
}
