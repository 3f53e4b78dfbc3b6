using System;
using System.IO;
using System.Reflection;

using taldaLor.SFA.Shared.BLL;
using taldaLor.SFA.Shared.DAL;
using taldaLor.SFA.Shared.Platform;

namespace taldaLor.SFA.Shared.SQLite
{
    /// <summary>
    /// Creates the local SFA database from the embedded SQL scripts and keeps its version row.
    /// </summary>
    public class SQLiteHelper
    {
        public const string DbName = "SFA.db";
        public const string ScriptPath = "taldaLor.SFA.Shared.Resource.Script";

        private static SQLiteHelper _instance;

        public static SQLiteHelper Instance
        {
            get
            {
                return (_instance == null) ? (_instance = new SQLiteHelper()) : _instance;
            }
        }

        /// <summary>
        /// 检查数据库升级: creates the database when the file is missing, then records the
        /// application version in APPLICATION_VERSION.
        /// </summary>
        public void CheckUpgrade()
        {
            try
            {
                InitDb();

                VersionDAL versionDal = new VersionDAL();
                if (versionDal.GetVersion() != VersionBLL.CurrentVersion)
                {
                    versionDal.WriteVersion(VersionBLL.CurrentVersion);
                }
            }
            catch (Exception ex)
            {
                Utility.Log.Exception(ex, "N/A");
            }
        }

        /// <summary>
        /// 初始化数据库: an existing file is kept as is (an empty one, left by a query that ran before the launch, is no database yet).
        /// </summary>
        public void InitDb()
        {
            if (SFAPlatform.Instance.PlatformStorage.ExistsFile(DbName) && new FileInfo(SFAPlatform.Instance.PlatformStorage.GetLocalFilePath(DbName)).Length > 0)
                return;

            //初始化连接
            SQLiteAdapter.Instance.InitConnection();

            foreach (string fileName in SQLiteScript.GetScripts())
            {
                using (var resource = this.GetType().GetTypeInfo().Assembly.GetManifestResourceStream(string.Format("{0}.{1}", ScriptPath, fileName)))
                {
                    using (var reader = new StreamReader(resource))
                    {
                        // Script files hold no ';' inside statements, so splitting on it is safe.
                        string[] sqls = reader.ReadToEnd().Split(';');
                        for (int i = 0; i < sqls.Length; i++)
                        {
                            if (string.IsNullOrWhiteSpace(sqls[i])) sqls[i] = null;
                        }
                        SQLiteAdapter.Instance.Execute(sqls);
                    }
                }
            }
        }
    }
}
