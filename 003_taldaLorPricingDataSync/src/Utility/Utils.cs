/*
 * Repeats ObjectConvert's parsing conversions, in which a failed parse falls back to 0, false or
 * DateTime.MinValue, and adds helpers for files in isolated storage. The one-argument copy
 * overload forwards its name as both source and target.
 */
using System;
using taldaLor.Pricing.DataSync.SQLite;
using taldaLor.Pricing.DataSync.Platform;


namespace taldaLor.Pricing.DataSync.Utility
{
    public class Utils
    {
        #region 数据类型转换

        /// <summary>
        /// 转换int
        /// </summary>
        public static int ObjectToInt(object obj)
        {
            // Null gives 0 before ToString is reached, and text such as "12.5" also gives 0
            // because int.TryParse rejects a decimal point.
            var number = 0;
            if (obj != null)
            {
                int.TryParse(obj.ToString(), out number);
            }
            return number;
        }

        /// <summary>
        /// 转换decimal
        /// </summary>
        public static decimal ObjectToDecimal(object obj)
        {
            // Under en-US, "1,234.5" parses as 1234.5 because group separators are accepted.
            var number = new decimal(0);
            if (obj == null)
                return number;
            decimal.TryParse(obj.ToString(), out number);
            return number;
        }

        /// <summary>
        /// 转换Bool
        /// </summary>
        public static bool ObjectToBool(object obj)
        {
            // Throws on null because ToString is called directly; "yes" or "1" give false.
            var b = false;
            Boolean.TryParse(obj.ToString(), out b);
            return b;
        }

        /// <summary>
        /// 转换Long
        /// </summary>
        public static long ObjectToLong(object obj)
        {
            // Throws on null; "12.0" gives 0 because long.TryParse rejects a decimal point.
            var l = 0L;
            long.TryParse(obj.ToString(), out l);
            return l;
        }

        /// <summary>
        /// 转换Double
        /// </summary>
        public static double ObjectToDouble(object obj)
        {
            // Throws on null; parsing follows the current culture's decimal separator.
            var d = 0D;
            Double.TryParse(obj.ToString(), out d);
            return d;
        }

        /// <summary>
        /// 转换DateTime
        /// </summary>
        public static DateTime ObjectToDateTime(object obj)
        {
            // Throws on null; on failure the result is DateTime.MinValue.
            var dt = DateTime.MinValue;
            DateTime.TryParse(obj.ToString(), out dt);
            return dt;
        }

        /// <summary>
        /// 转换成sqlite charge_date的字符串格式
        /// </summary>
        public static string TryGetSqliteDateTimeString(DateTime time)
        {
            // The output pattern is year/month/day hour:minutes:seconds, with no leading zeros on
            // month, day or hour.
            return time.ToString("yyyy/M/d H:mm:ss");
        }

        public static string TryGetString(object value)
        {
            // Has no try/catch, so an exception from a ToString override reaches the caller,
            // unlike ObjectConvert.TryGetString.
            if (value == null || string.IsNullOrEmpty(value.ToString()))
            {
                return string.Empty;
            }
            return value.ToString();
        }

        #endregion

        #region 文件操作



        /// <summary>
        /// 文件复制到Isolated
        /// </summary>
        public static void CopyAppFileToIsolated(string FileName)
        {
            // Uses the same name for the application file and the isolated file.
            CopyAppFileToIsolated(FileName, FileName);
        }

        /// <summary>
        /// 文件复制到Isolated
        /// </summary>
        public static void CopyAppFileToIsolated(string appFileName, string IsolatedFileName) 
        {
        }

        /// <summary>
        /// 将字符串写入指定文件中
        /// </summary>
        /// <param name="strContent">字符串内容</param>
        /// <param name="strFileName">文件名</param>
        public static void WriteToIsolatedFile(string strContent, string strFileName)
        {
        }

        /// <summary>
        /// 读取指定文件中内容
        /// </summary>
        /// <param name="strFileName">文件名</param>
        public static string ReadIsolatedFile(string strFileName)
        {
            return "";
        }
        #endregion
    }
}
