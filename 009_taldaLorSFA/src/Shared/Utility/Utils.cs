/*
 * Lenient helpers that turn any object into a number, bool, date or string by parsing its
 * ToString() text and falling back to a default on null or unparsable input, plus price formatting
 * and a SQLite date formatter.
 */
using System;
using System.Runtime.Serialization.Json;
using taldaLor.SFA.Shared.Platform;
 
namespace taldaLor.SFA.Shared.Utility
{
    public class Utils
    {

        /// <summary>
        /// TryParse uses the current culture and writes 0 to rs on failure, so "12.5", "abc" and
        /// null all yield 0.
        /// </summary>
        public static int ObjectToInt(object obj)
        {
            int rs = 0;
            if (obj != null)
            {

                int.TryParse(obj.ToString(), out rs);
            }
            return rs;
        }

        public static decimal ObjectToDecimal(object obj)
        {

            decimal rs = new decimal(0);
            if (obj == null)
                return rs;
            // Parsing follows the current culture's separators; text that doesn't parse gives 0.
            decimal.TryParse(obj.ToString(), out rs);
            return rs;
        }

        public static bool ObjectToBool(object obj)
        {
            bool bResult = false;
            if (obj == null)
                return bResult;
            // Accepts only "true" or "false" in any letter case, surrounding spaces allowed; "1"
            // or "yes" give false.
            bool.TryParse(obj.ToString(), out bResult);
            return bResult;
        }

        public static long ObjectToLong(object obj)
        {
            long lResult = 0;
            if (obj == null)
                return lResult;
            // Text outside the long range fails to parse and gives 0.
            long.TryParse(obj.ToString(), out lResult);
            return lResult;
        }

        public static double ObjectToDouble(object obj)
        {
            double dResult = 0;
            if (obj == null)
                return dResult;
            double.TryParse(obj.ToString(), out dResult);
            return dResult;
        }

        public static DateTime ObjectToDateTime(object obj)
        {
            DateTime rs = DateTime.MinValue;
            if (obj == null)
                return rs;
            // A failed parse leaves DateTime.MinValue, the same value returned for null, so
            // callers can't tell the two apart.
            DateTime.TryParse(obj.ToString(), out rs);
            return rs;
        }
        /// <summary>
        /// 将日期转为sqlite可识别的datetime字符串格式
        /// </summary>
        /// <param name="time"></param>
        /// <returns></returns>
        public static String TryGetSqliteDateTimeString(DateTime time)
        {
            // All fields are zero-padded and the invariant culture keeps "-" and ":" as written,
            // giving the ISO-style text that SQLite date functions expect.
            return time.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
        }

        public static String TryGetString(object value)
        {
            // Whitespace-only text is returned unchanged; only null or an empty ToString() gives
            // "".
            if (value == null || string.IsNullOrEmpty(value.ToString()))
            {
                return "";
            }
            else
            {
                return value.ToString();
            }
        }


        public static void CopyAppFileToIsolated(string FileName)
        {

            CopyAppFileToIsolated(FileName, FileName);
        }

        public static void CopyAppFileToIsolated(string appFileName, string IsolatedFileName)
        {
        }

        public static void WriteToIsolatedFile(string strContent, string strFileName)
        {

        }

        public static String ReadIsolatedFile(string strFileName)
        {
            string strResult = "";


            return strResult;

        }

        /// <summary>
        /// Null or empty input formats as zero; other text goes through double.Parse, which throws
        /// FormatException on non-numeric input. The N format groups thousands and shows two
        /// decimals in the current culture, so "1234.5" becomes 1,234.50 under en-US.
        /// </summary>
        public static string FormatPrice(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                value = "0";
            }
            return string.Format("{0:N}", double.Parse(value));
        }
        /// <summary>
        /// Same N format as the string overload, without parsing.
        /// </summary>
        public static string FormatPrice(double value)
        {
            return string.Format("{0:N}", value);
        }

    }
}
