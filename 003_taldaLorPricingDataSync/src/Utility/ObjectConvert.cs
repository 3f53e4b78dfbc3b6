/*
 * Converts loosely typed values to int, decimal, bool, long, double, DateTime and string by
 * parsing their ToString text, falling back to the type's default when parsing fails. It also
 * formats a DateTime as text for SQLite columns.
 */
using System;

namespace taldaLor.Pricing.DataSync.Utility
{
    public class ObjectConvert
    {
        #region 数据类型转换
        /// <summary>
        /// 转换int
        /// </summary>
        public static int ObjectToInt(object obj)
        {
            // A null argument or unparsable text yields 0. For example, 3.7 becomes "3.7", which
            // int.TryParse rejects, so the result is 0; "12" gives 12.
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
            var number = new decimal(0);
            if (obj == null)
                return number;
            // Parsing uses the current culture with thousands separators allowed, so under en-US
            // "1,5" parses as 15.
            decimal.TryParse(obj.ToString(), out number);
            return number;
        }

        /// <summary>
        /// 转换Bool
        /// </summary>
        public static bool ObjectToBool(object obj)
        {
            var b = false;
            // A null argument reaches obj.ToString() and throws NullReferenceException. Only
            // "True" or "False" parse, ignoring case and surrounding whitespace, so "1" gives
            // false.
            Boolean.TryParse(obj.ToString(), out b);
            return b;
        }

        /// <summary>
        /// 转换Long
        /// </summary>
        public static long ObjectToLong(object obj)
        {
            var l = 0L;
            // A null argument throws here as well; text outside the long range, or with a decimal
            // point, gives 0.
            long.TryParse(obj.ToString(), out l);
            return l;
        }

        /// <summary>
        /// 转换Double
        /// </summary>
        public static double ObjectToDouble(object obj)
        {
            var d = 0D;
            Double.TryParse(obj.ToString(), out d);
            return d;
        }

        /// <summary>
        /// 转换DateTime
        /// </summary>
        public static DateTime ObjectToDateTime(object obj)
        {
            var dt = DateTime.MinValue;
            // A failed parse leaves default(DateTime), which equals DateTime.MinValue; accepted
            // date formats follow the current culture.
            DateTime.TryParse(obj.ToString(), out dt);
            return dt;
        }

        /// <summary>
        /// 转换成sqlite charge_date的字符串格式
        /// </summary>
        public static string TryGetSqliteDateTimeString(DateTime time)
        {
            // Month, day and hour have no leading zero, so 09:05:07 becomes 9:05:07. In a custom
            // format, "/" and ":" are replaced by the current culture's date and time separators.
            return time.ToString("yyyy/M/d H:mm:ss");
        }

        public static string TryGetString(object value)
        {
            try
            {
                // Null and text that is empty both give string.Empty; the catch also returns
                // string.Empty if a ToString override throws.
                if (value == null || string.IsNullOrEmpty(value.ToString()))
                {
                    return string.Empty;
                }
                return value.ToString();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        #endregion
    }
}
