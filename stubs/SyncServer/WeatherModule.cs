// Stand-in for the weather service the SFA app asks for its forecast (WeatherHelper.WeatherApi: GET
// /data/2.5/forecast/daily?lat=..&lon=..&cnt=7&mode=json): the forecast of the nearest city of the data's table
// WEATHER_CLIMATE (CITY, COUNTRY, LAT, LON, MONTH, TEMP_MIN, TEMP_MAX in °C, WEATHER, ICON), day by day from today, each
// day's low and high drawn from the monthly normals between its month and the next, in kelvin as that service answers.
// The app reaches it through the proxy variables (http_proxy=http://127.0.0.1:PORT), never at the service's own address.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.Json;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
using Microsoft.Data.Sqlite;

namespace SyncServer
{
    public class WeatherModule : ServerModule
    {
        public override void Map(IEndpointRouteBuilder routes, ServerContext ctx)
        {
            routes.MapGet("/data/2.5/forecast/daily", async http =>
            {
                double lat, lon;
                int days;
                if (!double.TryParse(http.Request.Query["lat"], NumberStyles.Float, CultureInfo.InvariantCulture, out lat)
                    || !double.TryParse(http.Request.Query["lon"], NumberStyles.Float, CultureInfo.InvariantCulture, out lon))
                {
                    http.Response.StatusCode = 400;
                    await ServerContext.WriteText(http, "{\"cod\":\"400\",\"message\":\"wrong latitude or longitude\"}", false);
                    return;
                }
                days = int.TryParse(http.Request.Query["cnt"], out days) ? Math.Clamp(days, 1, 16) : 7;
                var db = ctx.Data("weather");
                object forecast;
                lock (db) forecast = Forecast(db, lat, lon, days, DateTime.UtcNow.Date);
                if (forecast == null)
                {
                    http.Response.StatusCode = 404;
                    await ServerContext.WriteText(http, "{\"cod\":\"404\",\"message\":\"city not found\"}", false);
                    return;
                }
                await ServerContext.WriteText(http, JsonSerializer.Serialize(forecast), false);
            });
        }

        /// <summary>The forecast of the city nearest (lat, lon) for the days from today on; null when the table has no city.</summary>
        public static object Forecast(SqliteConnection db, double lat, double lon, int days, DateTime today)
        {
            string city = null, country = null;
            double cityLat = 0, cityLon = 0, nearest = double.MaxValue;
            var normals = new Dictionary<int, (double Min, double Max, string Weather, string Icon)>();
            using (var cmd = db.CreateCommand())
            {
                cmd.CommandText = "SELECT DISTINCT CITY, COUNTRY, LAT, LON FROM WEATHER_CLIMATE";
                using (var reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        double d = Distance(lat, lon, reader.GetDouble(2), reader.GetDouble(3));
                        if (d >= nearest) continue;
                        nearest = d;
                        city = reader.GetString(0);
                        country = reader.GetString(1);
                        cityLat = reader.GetDouble(2);
                        cityLon = reader.GetDouble(3);
                    }
                }
                if (city == null) return null;
                cmd.CommandText = "SELECT MONTH, TEMP_MIN, TEMP_MAX, WEATHER, ICON FROM WEATHER_CLIMATE WHERE CITY = $city";
                cmd.Parameters.AddWithValue("$city", city);
                using (var reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                        normals[reader.GetInt32(0)] = (reader.GetDouble(1), reader.GetDouble(2), reader.GetString(3), reader.GetString(4));
                }
            }
            var list = new List<object>();
            for (int i = 0; i < days; i++)
            {
                DateTime day = today.AddDays(i);
                var now = normals[day.Month];
                var next = normals[day.Month % 12 + 1];
                double f = (day.Day - 1) / (double)DateTime.DaysInMonth(day.Year, day.Month);
                double min = Kelvin(now.Min + (next.Min - now.Min) * f), max = Kelvin(now.Max + (next.Max - now.Max) * f);
                list.Add(new
                {
                    dt = new DateTimeOffset(day.AddHours(12), TimeSpan.Zero).ToUnixTimeSeconds(),
                    temp = new { day = Math.Round((min + max) / 2, 2), min, max },
                    weather = new[] { new { main = now.Weather, icon = now.Icon } },
                });
            }
            return new
            {
                city = new { name = city, country, coord = new { lat = cityLat, lon = cityLon } },
                cod = "200",
                cnt = days,
                list,
            };
        }

        static double Kelvin(double celsius) { return Math.Round(celsius + 273.15, 2); }

        // Great-circle distance in km.
        static double Distance(double lat1, double lon1, double lat2, double lon2)
        {
            double r = Math.PI / 180, dLat = (lat2 - lat1) * r, dLon = (lon2 - lon1) * r;
            double a = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) + Math.Cos(lat1 * r) * Math.Cos(lat2 * r) * Math.Sin(dLon / 2) * Math.Sin(dLon / 2);
            return 6371 * 2 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a));
        }
    }
}
