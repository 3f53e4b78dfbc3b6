/*
 * A lazily created singleton that passes stored-version reads and writes to a VersionDAL. It also
 * carries the app's own version string as a constant.
 */
using taldaLor.SFA.Shared.DAL;
using taldaLor.SFA.Shared.Platform;

namespace taldaLor.SFA.Shared.BLL
{
    public class VersionBLL
    {
        #region Instance
        private static VersionBLL _instance;
        public static VersionBLL Instance
        {
            get
            {
                return _instance ?? (_instance = new VersionBLL());
            }
        }
        #endregion

        /// <summary>
        /// All version storage goes through this one VersionDAL, which is created with the
        /// singleton.
        /// </summary>
        VersionDAL _versionDal = new VersionDAL();

        /// <summary>
        /// As a const, this value is fixed at build time. It is independent of whatever GetVersion
        /// reads from storage.
        /// </summary>
        public const string CurrentVersion ="4.1.2.9";

        /// <summary>
        /// 获取版本号
        /// </summary>
        /// <returns></returns>
        public string GetVersion()
        {
            return _versionDal.GetVersion();
        }

        /// <summary>
        /// 保存版本号
        /// </summary>
        /// <param name="version"></param>
        public void WriteVersion(string version)
        {
            _versionDal.WriteVersion(version); 
        }
    }
}
