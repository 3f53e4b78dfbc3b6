/*
 * Recreates and initialises the local SQLite database file. CheckDb deletes the file and then
 * calls InitDb. InitDb returns early when the file exists; otherwise it resets the adapter's
 * connection and runs each embedded script named by SQLiteScript.GetScripts, in that order.
 * Failures in these methods are logged, not thrown.
 */
using System;
using System.IO;
using System.Reflection;

using taldaLor.Pricing.DataSync.Sync;
using taldaLor.Pricing.DataSync.Platform;

namespace taldaLor.Pricing.DataSync.SQLite
{
    public class SQLiteHelper
    {
        public const string DbName = "Pricing.db";
        public const string ScriptPath = "taldaLor.Pricing.DataSync.Resource.Script";


        private static SQLiteHelper _instance;

        public static SQLiteHelper Instance
        {
            get
            {
                return (_instance == null) ? (_instance = new SQLiteHelper()) : _instance;
            }
        }


        /// <summary>
        /// 检查数据库访问
        /// </summary>
        public void CheckDb()
        {
            try
            {
                //重新创建数据库文件
                DeleteDb();
                //如果不存在，依次执行脚本文件创建表
                InitDb();
            }
            catch (Exception ex)
            {
                Utility.Log.Exception(ex, "N/A");
            }
        }

        /// <summary>
        /// 初始化数据库
        /// </summary>
        public void InitDb()
        {
            try
            {
                // An existing file is left untouched, so InitDb on its own never re-runs the
                // scripts. CheckDb deletes the file first to force creation.
                if (SFAPlatform.Instance.PlatformStorage.ExistsFile(DbName))
                    return;

                //初始化连接
                SQLiteAdapter.Instance.InitConnection();

                foreach (string fileName in SQLiteScript.GetScripts())
                {
                    // Each resource is named ScriptPath, a dot, then the file name. A missing
                    // resource gives a null stream, so StreamReader throws and the catch below
                    // ends the loop. Later scripts are then not run.
                    using (var resource = this.GetType().GetTypeInfo().Assembly.GetManifestResourceStream(string.Format("{0}.{1}", ScriptPath, fileName)))
                    {
                        using (var reader = new StreamReader(resource))
                        {
                            var sqlScript = reader.ReadToEnd();
                            // Splitting on ';' puts each statement in its own array entry.
                            // Execute(string[]) skips empty entries and runs all of one script's
                            // statements in a single transaction.
                            string[] sqls = sqlScript.Split(';');

                            SQLiteAdapter.Instance.Execute(sqls);

                            Utility.Log.Info(sqlScript);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Utility.Log.Exception(ex, "N/A");
            }
        }

        /// <summary>
        /// 删除现db文件
        /// </summary>
        public void DeleteDb()
        {
            try
            {
                SFAPlatform.Instance.PlatformStorage.DeleteFile(DbName);
            }
            catch (Exception ex)
            {
                Utility.Log.Exception(ex, "N/A");
            }
        }
    }
}
