/*
 * Formats and converts date and time strings with Java's SimpleDateFormat and Calendar. The
 * "current time" helpers format the present moment in the device's default zone, except
 * getFormatTime, which uses a fixed GMT+8 zone. The other helpers re-parse strings.
 * GetFormatTimeByDateStr swaps one pattern for another, and TimeConversion shifts a "yyyy-MM-dd
 * HH:mm" stamp back by a number of hours or minutes. HourTo24 and HourTo12 switch between "HH:mm"
 * and English "hh:mm a", and return the input unchanged when it does not parse. The date-plus-time
 * helpers assume the time part starts at index 11, right after "yyyy-MM-dd ".
 */
using System;
using System.Linq;
using Java.Text;
using Java.Util;

namespace taldaLor.SFA.Android.Src.Common
{
    class DateUtil
    {
        public static String FORMAT_DATE = "yyyy-MM-dd";
        /// <summary>
        /// SimpleDateFormat copies digits and colons literally, so this pattern prints the date
        /// followed by a fixed "00:00" whatever the current time is.
        /// </summary>
        public static String FORMAT_DATETIME = "yyyy-MM-dd 00:00";
        public static String FORMAT_SHORT_DATE = "MM-dd HH:mm";
        public static String FORMAT_SIMPLE_DATETIME = "yyyy-MM-dd HH:mm";
        /// <summary>
        /// The trailing ":00" is literal, so seconds always print as zero.
        /// </summary>
        public static String FORMAT_SIMPLE_DATETIME_S = "yyyy-MM-dd HH:mm:00";
        public static String FORMAT_SIMPLE_DATETIME_NO_YEAR = "MM-dd HH:mm";
        public static String FORMAT_SIMPLE_DATETIME_HOUR_MIN = "HH:mm";
        public static String FORMAT_DATE_WITH_SECOND_SQlite = "yyyy-MM-dd HH:mm:ss";

        /**
         * 格式化时间
         * 
         */
        public static String getFormatTime()
        {
            // Uses the fixed GMT+8 zone of getFormatTime(String), not the device zone.
            return getFormatTime(FORMAT_DATETIME);
        }
        public static String getCurrentFormatTime()
        {
            Java.Util.TimeZone timeZone = Java.Util.TimeZone.Default;
            return new SimpleDateFormat(FORMAT_DATE) { TimeZone = timeZone }.Format(new Java.Util.Date());
        }

        public static String getCurrentFormatHourTime()
        {
            Java.Util.TimeZone timeZone = Java.Util.TimeZone.Default;
            string time = new SimpleDateFormat(FORMAT_SIMPLE_DATETIME_HOUR_MIN) { TimeZone = timeZone }.Format(new Java.Util.Date());
            // The string built here is already in 24-hour form, so HourTo24 fails to parse it as
            // "hh:mm a" and hands it back unchanged.
            return HourTo24(time);
        }

        public static String getCurrentFormatTime(String dateFormat)
        {
            Java.Util.TimeZone timeZone = Java.Util.TimeZone.Default;
            return new Java.Text.SimpleDateFormat(dateFormat) { TimeZone = timeZone }.Format(new Java.Util.Date());
        }

        public static String getFormatTime(String format)
        {
            // The zone is fixed at GMT+8 regardless of the device setting, so results differ from
            // getCurrentFormatTime(String) when the device is set to another zone.
            Java.Util.TimeZone timeZone = Java.Util.TimeZone.GetTimeZone("GMT+8");
            return new SimpleDateFormat(format) { TimeZone = timeZone }.Format(new Java.Util.Date());
        }

        public static String getDefaultFormatTime(Date date)
        {
            Java.Util.TimeZone timeZone = Java.Util.TimeZone.Default;


            return new SimpleDateFormat(FORMAT_DATETIME) { TimeZone = timeZone }.Format(date);
        }

        public static String GetFormatTimeByDateStr(String date, String oldFormat, String newFormat)
        {
            // The input is parsed with the default locale, while the output is written in English
            // so that month and day names come out in English.
            var oldSdf = new SimpleDateFormat(oldFormat);
            var newSdf = new SimpleDateFormat(newFormat, Java.Util.Locale.English);
            String newTime = null;
            try
            {
                newTime = newSdf.Format(oldSdf.Parse(date));
            }
            catch (Exception e)
            {
                // On a parse failure the message goes to the console and the method returns null.
                System.Console.Write(e.Message);
            }
            return newTime;
        }
        public static String getEngMonth(String showMonth)
        {
            // Only the exact strings "1" through "12" match; a padded value such as "01", or
            // anything else, falls through to the empty string.
            if (showMonth.Equals("1"))
            {
                return "January";
            }
            else if (showMonth.Equals("2"))
            {
                return "February";
            }
            else if (showMonth.Equals("3"))
            {
                return "March";
            }
            else if (showMonth.Equals("4"))
            {
                return "April";
            }
            else if (showMonth.Equals("5"))
            {
                return "May";
            }
            else if (showMonth.Equals("6"))
            {
                return "June";
            }
            else if (showMonth.Equals("7"))
            {
                return "July";

            }
            else if (showMonth.Equals("8"))
            {
                return "August";

            }
            else if (showMonth.Equals("9"))
            {
                return "September";

            }
            else if (showMonth.Equals("10"))
            {
                return "October";

            }
            else if (showMonth.Equals("11"))
            {
                return "November";

            }
            else if (showMonth.Equals("12"))
            {
                return "December";
            }

            return "";

        }

        public static String TimeConversion(String dateStr, String alterDesc)
        {
            try
            {

                // The first 11 characters ("yyyy-MM-dd ") are kept and the rest is normalized to
                // 24-hour time, so "hh:mm AM/PM" input also parses with the pattern below; a
                // string shorter than 11 characters makes Substring throw.
                dateStr = dateStr.Substring(0, 11) + HourTo24(dateStr.Substring(11));
                Calendar calendar = Java.Util.Calendar.GetInstance(Java.Util.TimeZone.GetTimeZone("GMT+8"), Java.Util.Locale.China);

                var myformat = new Java.Text.SimpleDateFormat(FORMAT_SIMPLE_DATETIME);
                calendar.Time = myformat.Parse(dateStr);

                // Example: alterDesc "30 Min" gives unit "minute" and amount -30, so a stamp
                // ending "14:10" becomes "13:40"; "2 Hour" subtracts two hours. Text with neither
                // "Hour" nor "Min" gives an empty unit and amount 0, and the stamp comes back
                // reformatted but not shifted.
                String unitType = GetUnit(alterDesc);
                // int.Parse throws FormatException if anything besides the number remains after
                // "Hour" or "Min" is removed.
                int amount = int.Parse(GetAmount(alterDesc));

                if (unitType.Equals("day"))
                {
                    calendar.Add(CalendarField.DayOfYear, amount);
                }
                else if (unitType.Equals("hour"))
                {
                    calendar.Add(CalendarField.HourOfDay, amount);
                }
                else if (unitType.Equals("minute"))
                {
                    calendar.Add(CalendarField.Minute, amount);
                }

                return myformat.Format(calendar.Time).Trim();
            }
            catch (Exception)
            {
                // The rethrow keeps the original stack, so parse and number-format errors reach
                // the caller unchanged.
                throw;
            }
        }

        /// <summary>
        /// "Hour" is checked before "Min", so text that contains both counts as hours.
        /// </summary>
        private static String GetUnit(String alterStr)
        {
            if (alterStr.Contains("Hour"))
            {
                return "hour";
            }
            else if (alterStr.Contains("Min"))
            {
                return "minute";
            }
            else
            {
                return "";
            }
        }

        private static String GetAmount(String alterStr)
        {
            if (alterStr.Contains("Hour"))
            {
                // The leading minus sign makes TimeConversion move the time backward by the given
                // amount.
                return "-" + alterStr.Replace("Hour", "").Trim();
            }
            else if (alterStr.Contains("Min"))
            {
                return "-" + alterStr.Replace("Min", "").Trim();
            }
            else
            {
                return "0";
            }
        }

        /// <summary>
        /// Example: "02:30 PM" becomes "14:30". Input already in 24-hour form, or anything else
        /// that fails "hh:mm a", is returned as given.
        /// </summary>
        public static String HourTo24(String hourStr)
        {
            try
            {
                var format24 = new SimpleDateFormat("HH:mm");
                var format12 = new SimpleDateFormat("hh:mm a", Java.Util.Locale.English);
                Date d = format12.Parse(hourStr);
                return format24.Format(d);
            }
            catch (ParseException)
            {
                return hourStr;
            }
        }

        /// <summary>
        /// Example: "14:30" becomes "02:30 PM"; input that does not parse is returned as given.
        /// </summary>
        public static String HourTo12(String hourStr)
        {
            try
            {
                var format24 = new SimpleDateFormat("HH:mm");
                var format12 = new SimpleDateFormat("hh:mm a", Java.Util.Locale.English);
                Date d = format24.Parse(hourStr);
                return format12.Format(d);
            }
            catch (ParseException)
            {
                return hourStr;
            }
        }

        public static String DateHourTo12(String dateTimeStr)
        {
            try
            {
                // Keeps the "yyyy-MM-dd " prefix and converts only the time part after it; input
                // shorter than 11 characters makes Substring throw ArgumentOutOfRangeException.
                return dateTimeStr.Substring(0, 11) + HourTo12(dateTimeStr.Substring(11));
            }
            catch (ParseException)
            {
                return dateTimeStr;
            }
        }

        public static String DateNoYearHourTo12(String dateTimeStr)
        {
            try
            {
                // Returns only the converted time after index 11 and drops the date part entirely.
                return HourTo12(dateTimeStr.Substring(11));
            }
            catch (ParseException)
            {
                return dateTimeStr;
            }
        }
    }

}
