/*
 * Reads the valid modules from Cfg_MobileModuleVIEW and keeps only those whose SFAParameter has a
 * screen in ModuleScreens. It lays them out in pages of up to nine icons in a ViewPager, with an
 * indicator that follows the page. Each icon's Tag is its index into _modules, so OnClick looks
 * the module back up and opens its mapped screen. The weather module goes through OpenWeather
 * instead: it gets a GPS fix, fetches and loads the forecast on a background task, then opens the
 * weather list on the UI thread.
 */
namespace taldaLor.SFA.Android.Src.Common
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using global::Android.App;
    using global::Android.Content;
    using global::Android.Content.PM;
    using global::Android.OS;
    using global::Android.Support.V4.View;
    using global::Android.Views;
    using global::Android.Widget;

    using taldaLor.SFA.Android.Src.Common.Model;
    using taldaLor.SFA.Android.Src.Weather;
    using taldaLor.SFA.Android.Utility;
    using taldaLor.SFA.Android.Utility.Gps;
    using taldaLor.SFA.Shared.DAL;
    using taldaLor.SFA.Shared.SQLite;
    using taldaLor.SFA.Shared.Utility;

    /// <summary>
    /// Home screen: one icon for each module of Cfg_MobileModuleVIEW that is valid and whose screen is in this app,
    /// nine to a page with the page dots below, and the exit button, which goes back to login.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class MainActivity : SFABaseActivity, View.IOnClickListener
    {
        /// <summary>
        /// Icons on each page; for example, 13 modules give two pages, holding 9 and 4 icons.
        /// </summary>
        private const int IconsPerPage = 9;

        /// <summary>
        /// The screen each module opens, by its SFAParameter (upper case); an entry is added as its screen comes into
        /// the build.
        /// </summary>
        private static readonly Dictionary<string, Type> ModuleScreens = new Dictionary<string, Type>
        {
            { "WEATHER", typeof(WeatherListActivity) },
            { "CUSTOMERDOCUMENTS", typeof(PMOManagementPivotActivity) },
            { "DAILYSALES", typeof(DailySalesActivity) },
            { "NOORDERREASON", typeof(NoOrderReasonActivity) },
            { "ROUTESUMMARY", typeof(RouteSummary) },
            { "MESSAGES", typeof(Messages.Messages) },
            { "TIMETRACKING", typeof(TimeTrackingActivity) },
            { "OBJECTIVE", typeof(ObjectiveActivity) },
            { "ROUTESELECTION", typeof(Visit.RouteSelection) },
            { "CUSTOMERS", typeof(Customer.CustomerManagementActivity) },
            { "SYNCLOG", typeof(SyncLogActivity) },
            { "MYREQUESTS", typeof(WorkFlow.MyRequestActivity) },
            { "ORDERSTATUS", typeof(OrderStatusActivity) },
        };

        /// <summary>
        /// Filtered and ordered by ID; each icon's Tag indexes into this list, so the list must not
        /// be reordered or changed after the icons are built.
        /// </summary>
        private List<MobileModuleView> _modules;
        private ViewPager _pager;
        private IndicatorView _indicator;

        protected override void OnCreate(Bundle bundle)
        {
            try
            {
                base.OnCreate(bundle);
                SetContentView(Resource.Layout.Main);

                _pager = FindViewById<ViewPager>(Resource.Id.main_pager);
                _indicator = FindViewById<IndicatorView>(Resource.Id.main_indicator);
                FindViewById(Resource.Id.exit_img_button).Click += (sender, e) => Finish();

                // Valid is passed as the string "1". Modules with a null SFAParameter, or one with
                // no ModuleScreens key after upper-casing, are dropped, so the dictionary lookup
                // in OnClick cannot miss.
                _modules = SQLiteAdapter.Instance.Query<MobileModuleView>(
                    "SELECT ID, ModuleName, SFAParameter, FormatParameter, Valid FROM Cfg_MobileModuleVIEW WHERE Valid = ? ORDER BY ID",
                    new object[] { "1" }, false)
                    .Where(m => m.SFAParameter != null && ModuleScreens.ContainsKey(m.SFAParameter.ToUpper())).ToList();

                var pages = new List<View>();
                for (int i = 0; i < _modules.Count; i++)
                {
                    // A new vertical page starts at indexes 0, 9, 18 and so on, and each icon goes
                    // onto the last page; with zero modules no page is created.
                    if (i % IconsPerPage == 0)
                    {
                        pages.Add(new LinearLayout(this) { Orientation = Orientation.Vertical });
                    }
                    var icon = new MenuIconView(this);
                    icon.Title = _modules[i].ModuleName;
                    // The module index is boxed here and unboxed as int in OnClick.
                    icon.Tag = i;
                    icon.SetOnClickListener(this);
                    ((LinearLayout)pages[pages.Count - 1]).AddView(icon);
                }
                _pager.Adapter = new MainPagerAdapter(this, pages);
                _indicator.pager = _pager;
                // The dots only appear when there is more than one page to move between.
                _indicator.Visibility = pages.Count > 1 ? ViewStates.Visible : ViewStates.Gone;
                // Keeps the selected dot in step with swipes on the pager.
                _pager.PageSelected += (sender, e) => _indicator.select(e.Position);
            }
            catch (Exception ex)
            {
                // Any failure during setup is logged and swallowed, so the screen may be left
                // partly built.
                Log.Exception(ex, "N/A");
            }
        }

        public void OnClick(View v)
        {
            MobileModuleView module = _modules[(int)v.Tag];
            // Upper-cases the key the same way as the filter in OnCreate, so the key is found.
            Type screen = ModuleScreens[module.SFAParameter.ToUpper()];
            // Weather needs a location and downloaded data first, so it is not started directly.
            if (screen == typeof(WeatherListActivity))
            {
                OpenWeather();
                return;
            }
            StartActivity(new Intent().SetClass(this, screen));
        }

        /// <summary>
        /// The weather screen shows App.WeatherApiData and App.WeatherListData: the device is located first (by the GPS model
        /// of the configuration: "V1", "V2", else V3), the 7-day forecast there is asked of WeatherHelper.WeatherApi, and the
        /// screen opens with it; a failure shows its message instead.
        /// </summary>
        private void OpenWeather()
        {
            var config = new DAL_CFGMOBILE();
            string model = config.GetGPSModel(ConfigParameter.GPS_Model);
            // Disposes any earlier GPS instance before the factory hands out a new one; the
            // callback disposes it again once a result arrives.
            GpsFactory.DisposeGps();
            // Any model other than exactly "V1" or "V2", null included, selects V3.
            IGpsLocation gps = GpsFactory.getGpsInstance(model == "V1" ? GpsModel.V1 : model == "V2" ? GpsModel.V2 : GpsModel.V3);
            gps.context = this;
            gps.LocationModel = config.GetLocationModel(ConfigParameter.Location_Model);
            gps.MaxGpsTime = config.GetMaxGpsTime(ConfigParameter.GPSMaxTime);
            gps.MaxIntervalTime = config.GetGPSIntervalTime(ConfigParameter.GPSIntervalTime);
            // The result is handled on the UI thread, since it may show a toast.
            gps.GpsLocationCallback = location => RunOnUiThread(() =>
            {
                GpsFactory.DisposeGps();
                if (location.Status != LocationStatus.Successed)
                {
                    Toast.MakeText(this, GetString(Resource.String.weather_location_failed), ToastLength.Long).Show();
                    return;
                }
                // The HTTP call blocks, so it runs as a thread-pool task, and UI work is posted
                // back with RunOnUiThread.
                System.Threading.Tasks.Task.Run(() =>
                {
                    try
                    {
                        using (var client = new System.Net.Http.HttpClient())
                        {
                            // WeatherApi is formatted with the latitude as argument 0 and the
                            // longitude as argument 1.
                            string json = client.GetStringAsync(string.Format(WeatherHelper.WeatherApi, location.Latitude, location.Longitude)).GetAwaiter().GetResult();
                            WeatherHelper.LoadWeather(json);
                        }
                        // The screen opens only after LoadWeather has returned without throwing.
                        RunOnUiThread(() => StartActivity(new Intent().SetClass(this, typeof(WeatherListActivity))));
                    }
                    catch (Exception ex)
                    {
                        // A network or parsing failure is logged and shown as a toast, and no
                        // screen opens.
                        Log.Exception(ex, "N/A");
                        RunOnUiThread(() => Toast.MakeText(this, GetString(Resource.String.weather_load_failed), ToastLength.Long).Show());
                    }
                });
            });
            // Starts the asynchronous lookup; the callback above does the rest.
            gps.AsyncGpsLocation();
        }
    }
}
