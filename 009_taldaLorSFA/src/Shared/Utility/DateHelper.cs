using System;
using System.Text;
using taldaLor.SFA.Shared.DAL;
using taldaLor.SFA.Shared.Platform;

namespace taldaLor.SFA.Shared.Utility
{
    public class DateHelper
    {
        #region Monday and Sunday

        /// <summary>
        /// Get the Monday of the Current Week.
        /// </summary>
        /// <returns></returns>
        public static DateTime GetMondayDate()
        {
            return GetMondayDate(DateTime.Now);
        }
        /// <summary>
        /// Get the Sunday of the Current Week.
        /// </summary>
        /// <returns></returns>
        public static DateTime GetSundayDate()
        {
            return GetSundayDate(DateTime.Now);
        }

        /// <summary>
        /// Get the Monday of the Specified Date.
        /// </summary>
        /// <param name="someDate">Date</param>
        /// <returns></returns>
        public static DateTime GetMondayDate(DateTime someDate)
        {
            int i = (int)someDate.DayOfWeek - 1;
            if (i == -1) i = 6;
            TimeSpan ts = new TimeSpan(i, 0, 0, 0);
            return someDate.Subtract(ts);
        }
        /// <summary>
        /// Get the Sunday of the Specified Date.
        /// </summary>
        /// <param name="someDate">Date</param>
        /// <returns></returns>
        public static DateTime GetSundayDate(DateTime someDate)
        {
            int i = (int)someDate.DayOfWeek;
            if (i != 0)
                i = 7 - i;
            TimeSpan ts = new TimeSpan(i, 0, 0, 0);
            return someDate.Add(ts);
        }

        #endregion Monday and Sunday

        /// <summary>
        /// 将SomeDate转换为星期（自然周）
        /// </summary>
        public static string GetDayOfWeek(DateTime someDate)
        {
            string str = string.Empty;
            string time = someDate.ToString(@"yyyy-MM-dd");
            string dayOfWeek = (Convert.ToDateTime(time).DayOfWeek).ToString();
            switch (dayOfWeek)
            {
                case "Monday":
                    str = SFAPlatform.Instance.PlatformResource.GetString("PG001010");
                    break;
                case "Tuesday":
                    str = SFAPlatform.Instance.PlatformResource.GetString("PG001011");
                    break;
                case "Wednesday":
                    str = SFAPlatform.Instance.PlatformResource.GetString("PG001012");
                    break;
                case "Thursday":
                    str = SFAPlatform.Instance.PlatformResource.GetString("PG001013");
                    break;
                case "Friday":
                    str = SFAPlatform.Instance.PlatformResource.GetString("PG001014");
                    break;
                case "Saturday":
                    str = SFAPlatform.Instance.PlatformResource.GetString("PG001015");
                    break;
                case "Sunday":
                    str = SFAPlatform.Instance.PlatformResource.GetString("PG001016");
                    break;
            }
            return str;
        }

        /// <summary>
        /// 将SomeDate转换为星期（自然周）
        /// </summary>
        public static int GetDayIndexOfWeek(DateTime someDate)
        {
            int index = 0;
            string time = someDate.ToString(@"yyyy-MM-dd");
            string dayOfWeek = (Convert.ToDateTime(time).DayOfWeek).ToString();
            switch (dayOfWeek)
            {
                case "Monday":
                    index = 1;
                    break;
                case "Tuesday":
                    index = 2;
                    break;
                case "Wednesday":
                    index = 3;
                    break;
                case "Thursday":
                    index = 4;
                    break;
                case "Friday":
                    index = 5;
                    break;
                case "Saturday":
                    index = 6;
                    break;
                case "Sunday":
                    index = 7;
                    break;
            }
            return index;
        }

        /// <summary>
        /// 将路线号转换为星期（自然周）
        /// </summary>
        public static string GetDayOfWeekByRouteNumber(string strRouteNumber)
        {
            string str = string.Empty;
            switch (strRouteNumber)
            {
                case "1":
                    str = SFAPlatform.Instance.PlatformResource.GetString("PG001169");  //星期一
                    break;
                case "2":
                    str = SFAPlatform.Instance.PlatformResource.GetString("PG001170");  //星期二
                    break;
                case "3":
                    str = SFAPlatform.Instance.PlatformResource.GetString("PG001171");  //星期三
                    break;
                case "4":
                    str = SFAPlatform.Instance.PlatformResource.GetString("PG001172");  //星期四
                    break;
                case "5":
                    str = SFAPlatform.Instance.PlatformResource.GetString("PG001173");  //星期五
                    break;
                case "6":
                    str = SFAPlatform.Instance.PlatformResource.GetString("PG001174");  //星期六
                    break;
                case "7":
                    str = SFAPlatform.Instance.PlatformResource.GetString("PG001175");  //星期日
                    break;
                case "0":
                    str = string.Format("{0}、{1}、{2}、{3}、{4}、{5}、{6}", SFAPlatform.Instance.PlatformResource.GetString("PG001169"), SFAPlatform.Instance.PlatformResource.GetString("PG001170"), SFAPlatform.Instance.PlatformResource.GetString("PG001171"), SFAPlatform.Instance.PlatformResource.GetString("PG001172"), SFAPlatform.Instance.PlatformResource.GetString("PG001173"), SFAPlatform.Instance.PlatformResource.GetString("PG001174"), SFAPlatform.Instance.PlatformResource.GetString("PG001175"));
                    break;
            }
            return str;
        }

        public static string SetDeliveryDate()
        {
            string deliveryDate = string.Empty;
            int deliveryDateTag = new DAL_ORDER().GetDeliveryDate();
            if (deliveryDateTag <= 0)
            {
                deliveryDateTag = 1;
            }
            else
            {
                long days = 0;
                int i = 1;
                while (days < deliveryDateTag)
                {
                    string date = GetFormatDateForDeliveryDate(i, "yyyyMMdd");
                    if (!new DAL_ORDER().VerifyDayoff(date))
                    {
                        days++;
                        deliveryDate = GetFormatDateForDeliveryDate(i, "yyyy-MM-dd");
                    }
                    i++;
                }
            }
            return deliveryDate;
        }

        /// <summary>
        ///  获取整数天格式化日期
        /// </summary>
        /// <param name="dayNums">天数</param>
        /// <param name="strDateFormat">格式</param>
        /// <returns></returns>
        public static string GetFormatDateForDeliveryDate(int dayNums, string strDateFormat)
        {
            DateTime currentDateTime = DateTime.Parse(App.VisitInfo.START_TIME); //based on when visit start，not apple phone time
            return currentDateTime.AddDays((double)dayNums).ToString(strDateFormat);
        }

        public static bool compareDefferences(string dateStr1, string dateStr2)
        { 
            bool isLarger = true;
            DateTime Date1 = DateTime.Parse(dateStr1);
            DateTime Date2 = DateTime.Parse(dateStr2);

            if ((Date1 - Date2).Days <= 0)
            {
                isLarger = false;
            }

            return isLarger;
        }

        public static int getDefferences(string dateStr1, string dateStr2)
        {
            int differenceDays = 0;

            DateTime Date1 = DateTime.Parse(dateStr1);
            DateTime Date2 = DateTime.Parse(dateStr2);

            differenceDays = (Date1 - Date2).Days;

            return differenceDays;
        }

        public static string ConvertDateFormat(int second)
        {
            int minutes = second / 60;
            int seconds = second % 60;
            if (minutes > 0)
            {    
                return string.Format("{0}m {1}sec",minutes,seconds);
            }
            else if (minutes == 0)
            {
                return string.Format("0 m {0}sec",seconds);
            }
            else
            {
                return "0m 0sec";
            }
        }
    }
}
