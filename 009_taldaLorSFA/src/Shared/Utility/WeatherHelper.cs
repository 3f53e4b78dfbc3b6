/*
 * Turns the daily forecast JSON from the OpenWeatherMap endpoint in WeatherApi into view data held
 * on App, and maps its icon codes to image names for the current platform.
 */
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.Platform;
namespace taldaLor.SFA.Shared.Utility
{
    public class WeatherHelper
    {
        /// <summary>
        /// {0} is latitude and {1} longitude; cnt=7 asks for seven daily entries, and with no units
        /// parameter the temperatures come back in kelvin.
        /// </summary>
        public const string WeatherApi = "http://api.openweathermap.org/data/2.5/forecast/daily?lat={0}&lon={1}&cnt=7&mode=json";

        /// <summary>
        /// Returns "" for a null or empty code. For code abc the result is /Images/weather/abc.png
        /// off Android and sbabc on Android.
        /// </summary>
        public static string GetWeatherImageByIcon(string icon)
        {
            string img = string.Empty;
            if (string.IsNullOrEmpty(icon))
            {
                return img;
            }
            if (!SFAPlatform.Instance.PlatformResource.IsAndroid())
            {
                img = string.Format("/Images/weather/{0}.png", icon);
            }
            else
            {
                img = string.Format("sb{0}", icon);
            }
            return img;
        }

        /// <summary>
        /// Fills App.WeatherApiData (the city) and App.WeatherListData (a row a day: its weekday, icon and the day's low ~ high
        /// in whole degrees Celsius) from the answer of WeatherApi, whose temperatures are in kelvin.
        /// </summary>
        public static void LoadWeather(string json)
        {
            // The JSON is read twice: typed, only for the city, and as a JObject for the days; a
            // response without "list" throws when the loop starts.
            WeatherObject weather = JsonConvert.DeserializeObject<WeatherObject>(json);
            var days = new ObservableCollection<WeatherView>();
            foreach (JToken day in JObject.Parse(json)["list"])
            {
                // dt is seconds since the Unix epoch in UTC; the calendar date is taken in the
                // device's local time zone.
                DateTime date = DateTimeOffset.FromUnixTimeSeconds((long)day["dt"]).LocalDateTime.Date;
                days.Add(new WeatherView
                {
                    Date = date,
                    WeekDay = CultureInfo.CurrentCulture.DateTimeFormat.GetDayName(date.DayOfWeek),
                    WeatherIcon = GetWeatherImageByIcon((string)day["weather"][0]["icon"]),
                    Temp = string.Format("{0}°C ~ {1}°C", Celsius((double)day["temp"]["min"]), Celsius((double)day["temp"]["max"])),
                });
            }
            // Both are set only after every day parsed, so a parse error leaves the previous
            // values in place.
            App.WeatherApiData = weather;
            App.WeatherListData = days;
        }

        /// <summary>
        /// Subtracts 273.15 and rounds halves away from zero: 293.65 K gives 20.5 and then 21, and
        /// 272.65 K gives -0.5 and then -1.
        /// </summary>
        private static int Celsius(double kelvin)
        {
            return (int)Math.Round(kelvin - 273.15, MidpointRounding.AwayFromZero);
        }
    }
    /// <summary>
    /// 位置信息
    /// </summary>
    public class Coord
    {
        /// <summary>
        /// 经度
        /// </summary>
        public double lon { get; set; }
        /// <summary>
        /// 纬度
        /// </summary>
        public double lat { get; set; }

    }
    /// <summary>
    /// 天气接口返回数据
    /// </summary>
    public class WeatherObject
    {
        /// <summary>
        /// Filled from the "city" object of the response; LoadWeather stores it in
        /// App.WeatherApiData.
        /// </summary>
        public WeatherCity city { get; set; }
    }
    /// <summary>
    /// 城市
    /// </summary>
    public class WeatherCity
    {
        public string name { get; set; }
    }
}
