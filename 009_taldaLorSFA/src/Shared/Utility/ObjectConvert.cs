using System;

namespace taldaLor.SFA.Shared.Utility
{
    public class ObjectConvert
    {
        /// <summary>
        /// object 转 int
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static int ObjectToInt(object obj)
        {
            var value = 0;
            if (obj != null)
            {
                // Values that fail to parse, and null, both give 0, so "abc" and "0" cannot be
                // told apart.
                int.TryParse(obj.ToString(), out value);
            }           
            return value;
        }

        /// <summary>
        /// object 转 decimal
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static decimal ObjectToDecimal(object obj)
        {
            decimal value = 0;
            if (obj == null)
            {
                return value;
            }
            // Parsing follows the current culture, so "1,5" and "1.5" can read differently on
            // different devices.
            decimal.TryParse(obj.ToString(), out value);
            return value;
        }

        /// <summary>
        /// object 转 bool
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static bool ObjectToBool(object obj)
        {
            var value = false;
            if (obj != null)
            {
                // Only "true" or "false", in any case, parse; "1", "yes" and null all give false.
                bool.TryParse(obj.ToString(), out value);
            }
            return value;
        }

        /// <summary>
        /// object 转 long
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static long ObjectToLong(object obj)
        {
            long value = 0;
            if (obj != null)
            {
                long.TryParse(obj.ToString(), out value);
            }
            return value;
        }

        /// <summary>
        /// object 转 double
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static double ObjectToDouble(object obj)
        {
            double value = 0;
            if (obj != null)
            {
                // Invalid or null input gives 0, the same as a real zero.
                double.TryParse(obj.ToString(), out value);
            }
            return value;
        }

        /// <summary>
        /// Object to DateTime, default is DateTime.MinValue
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static DateTime ObjectToDateTime(object obj)
        {
            // Failed or null input gives DateTime.MinValue, which callers can test as "no date".
            DateTime dt = DateTime.MinValue;
            if (obj != null)
            {
                DateTime.TryParse(obj.ToString(), out dt);
            }
            return dt;
        }

        public static string TryGetSqliteDateTimeString(System.DateTime time)
        {
            // Zero-padded with "-" and ":" as written, e.g. 5 Mar 2024 09:07:03 gives
            // "2024-03-05 09:07:03", the text that SQLite date functions expect.
            return time.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
        }

        public static string TryGetString(object value)
        {
            try
            {
                // Null, and anything whose ToString is null or empty, become "", and an exception
                // thrown by ToString does too.
                if (value == null || string.IsNullOrEmpty(value.ToString()))
                {
                    return "";
                }
                else
                {
                    return value.ToString();
                }
            }
            catch (Exception)
            {
                return "";
            }
        }
    }
}
