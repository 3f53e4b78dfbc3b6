/*
 * Runs a repeating location cycle on Android's LocationManager, as a singleton that listens for
 * updates itself. AsyncGpsLocation registers a battery receiver and calls GpsLocation, which sets
 * up two one-second Java timers whose tasks post to two Handlers. The timeout handler counts
 * seconds of an attempt up to MaxGpsTime; the wait handler counts the pause up to MaxIntervalTime
 * and then starts a new attempt. A location fix, or a timeout, stops the attempt and starts the
 * wait, so attempts repeat until StopGpsLocation is called from outside. Each step is written to a
 * local log together with the current battery level.
 */
using Android.Content;
using Android.Locations;
using Android.OS;
using taldaLor.SFA.Shared.Utility;
using Geolocator.Plugin;
using Java.Util;
using System;

namespace taldaLor.SFA.Android.Utility.Gps
{
    /// <summary>
    /// V2相对正常的GPS类
    /// </summary>
    public class V2GpsLocation : Java.Lang.Object, IGpsLocation, global::Android.Locations.ILocationListener
    {
        /// <summary>
        /// Fetched on demand in StartGps and set back to null by StopGps, so each attempt looks up
        /// the service again.
        /// </summary>
        private global::Android.Locations.LocationManager locationManager;
        //超时时间计数
        private int timerOut = 0;
        //等待时间计数
        private int waitTime = 0;
        /// <summary>
        /// A cancelled Java Timer cannot schedule again, so each restart below creates a new Timer
        /// rather than reusing these.
        /// </summary>
        private Timer dtTimeOut;
        private Timer dtWaitTime;
        private System.Threading.CancellationTokenSource cancelTokenSource;
        /// <summary>
        /// Both handlers are built in GpsLocation and bind to that thread's Looper, so GpsLocation
        /// must run on a thread that has one. The timer tasks only post messages, so the counting
        /// and restarts run on that thread rather than on the Timer threads.
        /// </summary>
        private global::Android.OS.Handler waitTimeHandler;
        private global::Android.OS.Handler timeOutHandler;
        /// <summary>
        /// The receiver is registered in AsyncGpsLocation and only updates CurrentBatteryLevel,
        /// which is then written into each log line.
        /// </summary>
        private BatteryReceiver batteryReceiver;

        /// <summary>
        /// The constructor is private; the only instance is Instance, and BatteryReceiver writes
        /// into it directly.
        /// </summary>
        private V2GpsLocation()
        { }

        /// <summary>
        /// 电量
        /// </summary>
        public string CurrentBatteryLevel { get; set; }


        /// <summary>
        /// GPS定位最大等待时间(秒)
        /// </summary>
        public string MaxGpsTime
        {
            get;
            set;
        }

        /// <summary>
        /// GPS定位回調
        /// </summary>
        public Action<LocationInfo> GpsLocationCallback
        {
            get;
            set;
        }

        /// <summary>
        /// 上下文
        /// </summary>
        public Context context
        {
            get;
            set;
        }
        /// <summary>
        /// 是否启用网络定位
        /// </summary>
        public bool IsNetworkAvailable
        {
            get;
            set;
        }

        /// <summary>
        /// 定位模式
        /// </summary>
        public LocationModelEnum LocationModel
        {
            get;
            set;
        }

        /// <summary>
        /// GPS定位等待时间(秒)
        /// </summary>
        public string MaxIntervalTime
        {
            get;
            set;
        }
        /// <summary>
        /// 异步获取GPS
        /// </summary>
        public void AsyncGpsLocation()
        {
            //注册电量监听广播事件
            var filter = new IntentFilter(Intent.ActionBatteryChanged);
            // A new receiver is registered on every call, after the earlier one is unregistered.
            if (batteryReceiver != null)
            {
                context.ApplicationContext.UnregisterReceiver(batteryReceiver);
            }
            batteryReceiver = new BatteryReceiver();
            // context must be set before this call, because it is dereferenced here without a
            // check.
            context.ApplicationContext.RegisterReceiver(batteryReceiver, filter);

            cancelTokenSource = new System.Threading.CancellationTokenSource();
            GpsLocation();
        }

        /// <summary>
        /// Resets both counters and rebuilds the handlers, then requests updates and starts the
        /// timeout ticks. Any exception is swallowed, in which case no timer may be running and
        /// nothing is reported.
        /// </summary>
        public void GpsLocation()
        {
            try
            {    
                dtTimeOut = new Timer();
                dtWaitTime = new Timer();
                timerOut = 0;
                waitTime = 0;

                waitTimeHandler = new global::Android.OS.Handler(message =>
                {
                    waitTime++;
                    // The counter is compared as text, so MaxIntervalTime "10" matches on the
                    // tenth tick, while "010" or a null value never matches and the wait would not
                    // end.
                    if (waitTime.ToString() == MaxIntervalTime)
                    {
                        string intervalMsg = "结束等待{0}秒";
                        CrashHandler.SaveGpsLogToLocalFile(string.Format(intervalMsg, MaxIntervalTime));
                        // The old timeout timer was cancelled by StopGpsLocation, so a new one is
                        // created. A new Task is made as well, because a TimerTask can be
                        // scheduled only once.
                        dtTimeOut = new Timer();
                        dtTimeOut.Schedule(new Task(timeOutHandler), 0, 1000);
                        StartGps();
                    }
                });

                timeOutHandler = new global::Android.OS.Handler(message =>
                {
                    timerOut++;
                    // With delay 0 and period 1000 the first tick comes at once, so MaxGpsTime
                    // "30" matches on the 30th tick, about 29 seconds after scheduling.
                    if (timerOut.ToString() == MaxGpsTime)
                    {
                        string gpsMsg = "定位过程-->当前时间:{0},经度:{1},纬度{2}:,状态:{3}:,耗时:{4},当前电量:{5}";
                        CrashHandler.SaveGpsLogToLocalFile(string.Format(gpsMsg, DateTime.Now,
                                                                                string.Empty,
                                                                                string.Empty,
                                                                                "超时",
                                                                                timerOut,
                                                                                CurrentBatteryLevel));
                        // StopGpsLocation cancels both timers and resets both counters, so the
                        // wait below counts from zero on a fresh Timer.
                        StopGpsLocation();
                        string intervalMsg = "开启等待{0}秒";
                        CrashHandler.SaveGpsLogToLocalFile(string.Format(intervalMsg, MaxIntervalTime));
                        dtWaitTime = new Timer();
                        dtWaitTime.Schedule(new Task(waitTimeHandler), 0, 1000);
                    }
                });

                // Updates are requested before the timeout ticks begin, so timerOut measures the
                // time since the request.
                StartGps();
                dtTimeOut.Schedule(new Task(timeOutHandler), 0, 1000);
            }
            catch (Exception)
            {
            }
        }

        private void StartGps()
        {
            try
            {
                string startGpsLogMsg = "开启GPS-->当前时间:{0}, 当前电量:{1}";
                CrashHandler.SaveGpsLogToLocalFile(string.Format(startGpsLogMsg, DateTime.Now, CurrentBatteryLevel));
                if (locationManager == null)
                {
                    locationManager = (LocationManager)context.GetSystemService(Context.LocationService);
                }
                string provider = string.Empty;

                // Precision and any unlisted mode use the network provider when IsNetworkAvailable
                // is true and GPS otherwise; Speed and Power always use GPS.
                switch (LocationModel)
                {
                    case LocationModelEnum.Precision:

                        if (IsNetworkAvailable)
                        {
                            // GetProvider returns null for a provider the device lacks. The
                            // resulting exception is swallowed, no updates are requested, and the
                            // attempt ends through the timeout handler.
                            provider = locationManager.GetProvider(LocationManager.NetworkProvider).Name;
                        }
                        else
                        {
                            provider = locationManager.GetProvider(LocationManager.GpsProvider).Name;
                        }


                        break;
                    case LocationModelEnum.Speed:
                        provider = locationManager.GetProvider(LocationManager.GpsProvider).Name;
                        break;
                    case LocationModelEnum.Power:
                        provider = locationManager.GetProvider(LocationManager.GpsProvider).Name;
                        break;
                    default:
                        if (IsNetworkAvailable)
                        {
                            provider = locationManager.GetProvider(LocationManager.NetworkProvider).Name;
                        }
                        else
                        {
                            provider = locationManager.GetProvider(LocationManager.GpsProvider).Name;
                        }
                        break;
                }
                            
                // A minimum time of 0 and a minimum distance of 0 ask for every update, delivered
                // to OnLocationChanged on the main looper.
                locationManager.RequestLocationUpdates(provider, 0, 0, this, context.MainLooper);

            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// 结束启用GPS
        /// </summary>
        public void StopGpsLocation()
        {
            string endGpsLogMsg = "结束GPS-->当前时间:{0}, 当前电量:{1}";
            CrashHandler.SaveGpsLogToLocalFile(string.Format(endGpsLogMsg, DateTime.Now, CurrentBatteryLevel));
            // The counters are reset here so that the next schedule counts from zero.
            timerOut = 0;
            waitTime = 0;

            StopGps();
            if (cancelTokenSource != null)
            {
                cancelTokenSource.Cancel();
            }

            if (dtTimeOut != null)
            {
                // Cancelled timers cannot be reused, which is why every later schedule creates a
                // new Timer.
                dtTimeOut.Cancel();                
            }
            if (dtWaitTime != null)
            {
                dtWaitTime.Cancel();                
            }

            endGpsLogMsg = "-------------------------------------------------";
            CrashHandler.SaveGpsLogToLocalFile(endGpsLogMsg);
        }

        /// <summary>
        /// Removing this listener stops further fixes. Setting the manager to null makes a second
        /// call do nothing.
        /// </summary>
        private void StopGps()
        {
            if (locationManager != null)
            {
                locationManager.RemoveUpdates(this);
                locationManager = null;
            }
        }

        /// <summary>
        /// 获取是否开启GPS定位
        /// </summary>
        /// <returns></returns>
        public bool IsGeolocationEnabled()
        {
            return Geolocator.Plugin.CrossGeolocator.Current.IsGeolocationEnabled;            
        }


        #region ILocationListener Impl

        /// <summary>
        /// GPS定位回调
        /// </summary>
        /// <param name="location"></param>
        public void OnLocationChanged(global::Android.Locations.Location location)
        {
            try
            {
                // Updates are removed first, so no further fix arrives while this one is handled.
                StopGps();
                // The elapsed seconds are taken before StopGpsLocation, in finally, resets
                // timerOut to 0.
                int timeOut = timerOut;
                if (location != null)
                {
                    double longitude = location.Longitude;
                    double latitude = location.Latitude;

                    string gpsMsg = "定位过程-->当前时间:{0},经度:{1},纬度{2}:,状态:{3}:,耗时:{4},当前电量:{5}";
                    CrashHandler.SaveGpsLogToLocalFile(string.Format(gpsMsg, DateTime.Now,
                                                                            longitude,
                                                                            latitude,
                                                                            "成功",
                                                                            timeOut,
                                                                            CurrentBatteryLevel));

                    // The app-wide coordinates are updated only on success; a failure leaves the
                    // last known values in place.
                    taldaLor.SFA.Shared.Utility.App.Latitude = latitude.ToString();
                    taldaLor.SFA.Shared.Utility.App.Longitude = longitude.ToString();

                    if (GpsLocationCallback != null)
                    {
                        GpsLocationCallback(new LocationInfo() { Latitude = latitude.ToString(), Longitude = longitude.ToString(), Status = LocationStatus.Successed, ErrorMessage = "" });
                    }
                }
                else
                {
                    string gpsMsg = "定位过程-->当前时间:{0},经度:{1},纬度{2}:,状态:{3}:,当前电量:{4}";
                    CrashHandler.SaveGpsLogToLocalFile(string.Format(gpsMsg, DateTime.Now,
                                                                            string.Empty,
                                                                            string.Empty,
                                                                            "失败",
                                                                            CurrentBatteryLevel));
                    if (GpsLocationCallback != null)
                    {
                        GpsLocationCallback(new LocationInfo() { Latitude = string.Empty, Longitude = string.Empty, Status = LocationStatus.Failed, ErrorMessage = "" });
                    }
                }
            }
            catch (Exception)
            {

            }
            finally {
                //第一次获取GPS位置后，开启等待Timer
                StopGpsLocation();
                // Whatever the outcome, including a swallowed exception, the attempt ends and the
                // wait timer starts. After MaxIntervalTime seconds the next attempt begins.
                string intervalMsg = "开启等待{0}秒";
                CrashHandler.SaveGpsLogToLocalFile(string.Format(intervalMsg, MaxIntervalTime));
                dtWaitTime = new Timer();
                dtWaitTime.Schedule(new Task(waitTimeHandler), 0, 1000);
            }
        }

        /// <summary>
        /// Provider and status changes are ignored; only fixes and the timers move the cycle on.
        /// </summary>
        public void OnProviderDisabled(string provider)
        {

        }

        public void OnProviderEnabled(string provider)
        {

        }

        public void OnStatusChanged(string provider, global::Android.Locations.Availability status, Bundle extras)
        {

        }

        #endregion

        #region 单例

        public static readonly V2GpsLocation Instance = new V2GpsLocation();

        #endregion
    }

    /// <summary>
    /// A TimerTask that forwards each tick to a Handler, so the work runs on the handler's thread.
    /// </summary>
    public class Task : TimerTask
    {
        global::Android.OS.Handler handler;

        public Task(global::Android.OS.Handler handler)
        {
            this.handler = handler;
        }
        /// <summary>
        /// This runs on the Timer's own thread and only posts an empty message with code 0.
        /// </summary>
        public override void Run()
        {
            try
            {
                handler.SendEmptyMessage(0);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
    
    /// <summary>
    /// Keeps V2GpsLocation.Instance.CurrentBatteryLevel as a whole percentage for the log lines.
    /// </summary>
    public class BatteryReceiver : global::Android.Content.BroadcastReceiver
    {
        public override void OnReceive(Context context, Intent intent)
        {
            if (Intent.ActionBatteryChanged.Equals(intent.Action))
            {
                int level = intent.GetIntExtra("level", 0);
                int scale = intent.GetIntExtra("scale", 100);
                // Integer arithmetic gives a whole percentage: level 57 with scale 100 gives
                // "57%", and level 3 with scale 4 gives "75%". A missing scale is treated as 100.
                string electricity = (level * 100 / scale) + "%";
                V2GpsLocation.Instance.CurrentBatteryLevel = electricity;
            }
        }
    }
}
