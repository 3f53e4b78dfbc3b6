using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using AndroidHost;
using Android.OS;
using Android.Widget;
using taldaLor.SFA.Android;
using taldaLor.SFA.Android.Src.Weather;
using taldaLor.SFA.Android.Utility.Gps;
using taldaLor.SFA.Shared.Utility;
using Xunit;
using SfaApp = taldaLor.SFA.Shared.Utility.App;

namespace SFAApp.Tests
{
    /// <summary>The weather and customer documents entries of the home screen, and the GPS they rest on.</summary>
    [Collection("app")]
    public class HomeEntryTests
    {
        readonly AppFixture app;
        readonly Device device;

        public HomeEntryTests(AppFixture app)
        {
            this.app = app;
            device = app.Device;
            device.Stop();
            device.Launch();
        }

        // Taps the icon of the home screen's module with this caption.
        void OpenModule(string caption) { OpenModule(device, caption); }

        internal static void OpenModule(AndroidHost.Device device, string caption)
        {
            int n = 1;
            while (((TextView)device.View("title#" + n)).Text != caption)
                Assert.True(++n <= 9, caption + " is not on the home screen");
            device.Click("img#" + n);
        }

        // The weather entry locates the device (the position the host set) and opens the 7-day forecast of the
        // nearest city of the weather service (the server replacement, reached through the proxy), the city in the title.
        [Fact]
        public void Weather_SevenDayForecastForTheDevicePosition()
        {
            IWebProxy proxy = HttpClient.DefaultProxy;
            HttpClient.DefaultProxy = new WebProxy("http://127.0.0.1:" + app.Server.Context.Port, true);   // as http_proxy does
            try
            {
                device.SetPosition("0.33 32.57");
                AppJobTests.LogIn(device, "SR002", "Pass#word2");
                AppJobTests.WaitForHome(device);
                OpenModule("Weather");
                Assert.True(device.WaitFor(() => device.CurrentActivity is WeatherListActivity, 60000), device.Screen());
                Assert.Equal("Kampala", ((TextView)device.View("item_text")).Text);
                Assert.Equal(7, ((ListView)device.View("listView")).Count);
                string screen = device.Screen();
                Assert.Contains(DateTime.Today.DayOfWeek.ToString(), screen);
                Assert.Contains("°C ~ ", screen);
            }
            finally
            {
                HttpClient.DefaultProxy = proxy;
            }
        }

        // The customer documents for the user's group, a page (tab) a document type, newest first; a tap on a tab
        // shows its page.
        [Fact]
        public void CustomerDocuments_ByTypeOnPages()
        {
            AppJobTests.LogIn(device, "SR002", "Pass#word2");
            AppJobTests.WaitForHome(device);
            OpenModule("Customer documents");
            Assert.IsType<PMOManagementPivotActivity>(device.CurrentActivity);
            string first = device.Screen();
            Assert.Contains("\"Planograms\"", first);
            Assert.Contains("\"Price lists\"", first);
            Assert.Contains("Cooler planogram", first);
            Assert.DoesNotContain("Shelf planogram", first);    // another group's

            device.Click("Price lists");
            ListView list = (ListView)device.View("CommonListView");
            Assert.Equal(2, list.Count);
            string second = device.Screen();
            Assert.True(second.IndexOf("Price list December") < second.IndexOf("Price list November"), second);
            Assert.DoesNotContain("Withdrawn contract", second);  // not valid
        }

        // The forecast's kelvin become whole degrees Celsius (low ~ high), each day its weekday and icon by name.
        [Fact]
        public void WeatherForecast_KelvinToCelsius_WeekdayAndIcon()
        {
            WeatherHelper.LoadWeather("{\"city\":{\"name\":\"Nairobi\"},\"list\":["
                + "{\"dt\":1798718400,\"temp\":{\"min\":290.4,\"max\":299.0},\"weather\":[{\"icon\":\"10d\"}]},"
                + "{\"dt\":1798804800,\"temp\":{\"min\":270.15,\"max\":273.0},\"weather\":[{\"icon\":\"13n\"}]}]}");
            Assert.Equal("Nairobi", SfaApp.WeatherApiData.city.name);
            Assert.Equal(2, SfaApp.WeatherListData.Count);
            Assert.Equal("17°C ~ 26°C", SfaApp.WeatherListData[0].Temp);
            Assert.Equal("-3°C ~ 0°C", SfaApp.WeatherListData[1].Temp);
            Assert.Equal(DateTimeOffset.FromUnixTimeSeconds(1798718400).LocalDateTime.DayOfWeek.ToString(), SfaApp.WeatherListData[0].WeekDay);
            Assert.Equal("sb13n", SfaApp.WeatherListData[1].WeatherIcon);
        }

        // GPS: the V1 (geolocator) and V2 (location manager) models each report the device's position once located.
        [Fact]
        public void Gps_V1AndV2_ReportTheDevicePosition()
        {
            device.SetPosition("14.6 120.98");
            foreach (GpsModel model in new[] { GpsModel.V1, GpsModel.V2 })
            {
                var reported = new ManualResetEventSlim();
                LocationInfo info = null;
                new Handler(Looper.MainLooper).Post(() =>
                {
                    IGpsLocation gps = GpsFactory.getGpsInstance(model);
                    gps.context = device.CurrentActivity;
                    gps.MaxGpsTime = "10";
                    gps.MaxIntervalTime = "3600";
                    gps.LocationModel = LocationModelEnum.Precision;
                    gps.GpsLocationCallback = location => { info = location; reported.Set(); };
                    gps.AsyncGpsLocation();
                });
                Assert.True(reported.Wait(20000), model.ToString());
                new Handler(Looper.MainLooper).Post(GpsFactory.DisposeGps);
                Assert.Equal(LocationStatus.Successed, info.Status);
                Assert.Equal("14.6", info.Latitude);
                Assert.Equal("120.98", info.Longitude);
            }
        }
    }
}
