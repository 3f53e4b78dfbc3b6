/*
 * Runs location attempts through the Google Play services LocationClient, as a singleton that
 * receives the client's connection and location callbacks itself. AsyncGpsLocation registers a
 * battery receiver, resets the attempt count and calls GpsLocation, which sets up two one-second
 * Java timers posting to two Handlers. Each attempt connects a new client, and OnConnected then
 * requests updates. The first non-null fix is reported and ends the cycle. A timeout stops the
 * attempt and either waits MaxIntervalTime seconds before retrying or, on the second timeout,
 * reports Failed and stops. Every step is logged with the battery level.
 */
using Android.App;
using Android.Content;
using Android.Gms.Common;
using Android.Gms.Location;
using Android.Gms.Maps.Model;
using Android.Locations;
using Android.OS;
using taldaLor.SFA.Shared.Utility;
using Geolocator.Plugin;
using Java.Util;
using System;

namespace taldaLor.SFA.Android.Utility.Gps
{
    /// <summary>
    /// V3GMS依赖注入定位类
    /// </summary>
    public class V3GpsLocation : Activity,
         IGpsLocation,
        global::Android.Gms.Location.ILocationListener,
        global::Android.Gms.Common.IGooglePlayServicesClientConnectionCallbacks,
        global::Android.Gms.Common.IGooglePlayServicesClientOnConnectionFailedListener
    {
        private int timerOut = 0;
        private int waitTime = 0;
        private Timer dtTimeOut;
        private Timer dtWaitTime;
        private global::Android.OS.Handler waitTimeHandler;
        private global::Android.OS.Handler timeOutHandler;
        private int count = 0;
        private double latitude;
        private double longitude;
        private System.Threading.CancellationTokenSource cancelTokenSource;
        private BatteryReceiverV3 batteryReceiver;
        /// <summary>
        /// Counts timeouts since the last AsyncGpsLocation; when it reaches 2 the cycle gives up.
        /// </summary>
        private int IntervalCount = 0;
        /// <summary>
        /// 电池量
        /// </summary>
        public string CurrentBatteryLevel { get; set; }


        /// <summary>
        /// 上一次成功的位置
        /// </summary>
        private LatLng _currentLocation;
        /// <summary>
        /// 客户端连接
        /// </summary>
        private LocationClient _locationClient;
        /// <summary>
        /// 定位请求
        /// </summary>
        private LocationRequest _locationRequest;

        /// <summary>
        /// The constructor is private; the only instance is Instance, and BatteryReceiverV3 writes
        /// into it directly.
        /// </summary>
        private V3GpsLocation()
        { }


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
        /// 异步定位
        /// </summary>
        public void AsyncGpsLocation()
        {
            // IntervalCount is reset only here, so calling GpsLocation directly continues the
            // earlier count.
            IntervalCount = 0;
            //注册电量监听广播事件
            var filter = new IntentFilter(Intent.ActionBatteryChanged);
            if (batteryReceiver != null)
            {
                context.ApplicationContext.UnregisterReceiver(batteryReceiver);
            }
            batteryReceiver = new BatteryReceiverV3();
            // The previous receiver is unregistered and a new one registered on every call; it
            // only updates CurrentBatteryLevel for logging.
            context.ApplicationContext.RegisterReceiver(batteryReceiver, filter);

            cancelTokenSource = new System.Threading.CancellationTokenSource();
            GpsLocation();  
        }

        /// <summary>
        /// Resets both counters, rebuilds the handlers, then starts an attempt and its timeout
        /// ticks. The handlers bind to the calling thread's Looper, so this must run on a thread
        /// that has one; any exception is swallowed.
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
                    if (waitTime.ToString() == MaxIntervalTime)
                    {   
                        //打开等待时间的timer之前，首先要停止timeout
                        StopGpsLocation();
                        // StopGpsLocation has just cancelled both timers and reset both counters,
                        // so the timeout below needs a new Timer and task and counts from zero.
                        string intervalMsg = "结束等待{0}秒";
                        CrashHandler.SaveGpsLogToLocalFile(string.Format(intervalMsg, MaxIntervalTime));
                        dtTimeOut = new Timer();
                        dtTimeOut.Schedule(new TaskTimerTask(timeOutHandler), 0, 1000);
                        StartGps();
                    }
                });

                timeOutHandler = new global::Android.OS.Handler(message =>
                {
                    timerOut++;
                    // The counter is compared as text. With delay 0 and period 1000 the first tick
                    // comes at once, so MaxGpsTime "20" matches on the 20th tick, about 19 seconds
                    // in.
                    if (timerOut.ToString() == MaxGpsTime)
                    {
                        string gpsMsg = "定位过程-->当前时间:{0},经度:{1},纬度:{2}:,状态:{3}:,耗时:{4},当前电量:{5}";
                        CrashHandler.SaveGpsLogToLocalFile(string.Format(gpsMsg, DateTime.Now,
                                                                                string.Empty,
                                                                                string.Empty,
                                                                                "超时",
                                                                                timerOut,
                                                                                CurrentBatteryLevel));
                        StopGpsLocation();
                        IntervalCount++;
                        // Example with MaxGpsTime "20" and MaxIntervalTime "10": a first timeout
                        // after about 19 s and a wait of about 9 s, then a second timeout about 19
                        // s later. That makes roughly 47 s before Failed is reported.
                        if (IntervalCount >= 2)
                        {   //执行2次循环后，退出循环
                            if (GpsLocationCallback != null)
                            {
                                // The return leaves no timer running, because StopGpsLocation
                                // above already cancelled both.
                                GpsLocationCallback(new LocationInfo() { Latitude = string.Empty, Longitude = string.Empty, Status = LocationStatus.Failed, ErrorMessage = "" });
                            }
                            return;
                        }
                        string intervalMsg = "开启等待{0}秒";
                        CrashHandler.SaveGpsLogToLocalFile(string.Format(intervalMsg, MaxIntervalTime));
                        // Only the first timeout reaches this point, so there is at most one wait
                        // per cycle.
                        dtWaitTime = new Timer();
                        dtWaitTime.Schedule(new TaskTimerTask(waitTimeHandler), 0, 1000);
                    }
                });

                // The client is created and connecting before the timeout ticks start, so the
                // timeout also covers the connection time.
                StartGps();
                dtTimeOut.Schedule(new TaskTimerTask(timeOutHandler), 0, 1000);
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
            // The counters are reset so that the next schedule counts from zero.
            timerOut = 0;
            waitTime = 0;

            StopGps();
            if (cancelTokenSource != null)
            {
                cancelTokenSource.Cancel();
            }

            if (dtTimeOut != null)
            {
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
        /// 获取是否开启GPS定位
        /// </summary>
        /// <returns></returns>
        public bool IsGeolocationEnabled()
        {
            return Geolocator.Plugin.CrossGeolocator.Current.IsGeolocationEnabled;
        }
        #region methods added

        /// <summary>
        /// 使用了最新的位置请求API
        /// </summary>
        private void StartGps()
        {
            // Maps LocationModel to a priority, builds the request, then connects a new client.
            // Any exception is swallowed, which leaves the timeout handler to end the attempt.
            try
            {
                _locationRequest = null;
                int locationPriority = 0;
                string startGpsLogMsg = "开启GPS-->当前时间:{0}, 当前电量:{1}";

                // Precision and any unlisted mode use balanced power accuracy, Speed uses high
                // accuracy, and Power uses low power.
                switch (LocationModel)
                {
                    case LocationModelEnum.Precision:
                        locationPriority = LocationRequest.PriorityBalancedPowerAccuracy;
                        break;
                    case LocationModelEnum.Speed:
                        locationPriority = LocationRequest.PriorityHighAccuracy;//定位精度最好
                        break;
                    case LocationModelEnum.Power:
                        locationPriority = LocationRequest.PriorityLowPower;
                        break;
                    default:
                        locationPriority = LocationRequest.PriorityBalancedPowerAccuracy;
                        break;
                }           
                _locationRequest = LocationRequest.Create().SetPriority(locationPriority);
                // Both intervals are 1000 ms, so updates are requested about once a second until
                // the first one arrives.
                _locationRequest.SetInterval(1000);//位置检索的间隔时间最大值
                _locationRequest.SetFastestInterval(1000);//位置检索的间隔时间，每隔1秒轮询自身位置

                CrashHandler.SaveGpsLogToLocalFile(string.Format(startGpsLogMsg, DateTime.Now, CurrentBatteryLevel));
                // The instance serves as both the connection and the failure listener. Connect is
                // asynchronous, and OnConnected requests the updates later.
                _locationClient = new LocationClient(context, this, this);
                _locationClient.Connect();
            }
            catch (Exception)
            {

            }
        }

        //移除定位对象
        private void StopGps()
        {
            // Disconnecting ends this attempt's client. A second call on the same client is
            // harmless to the flow here, since the reference is kept but not used again.
            if (_locationClient != null)
            {
                //移除定位
                _locationClient.Disconnect();
            }
        }

        #endregion methods added

        #region Methods - realize

        /// <summary>
        /// 定位数据更新后的回调方法
        /// </summary>
        public void OnLocationChanged(global::Android.Locations.Location location)
        {
            try
            {
                // The client is disconnected first, so no further fix arrives while this one is
                // handled.
                StopGps();
                // The elapsed seconds are taken before StopGpsLocation resets timerOut to 0.
                int timeOut = timerOut;
                if (location != null)
                {
                    // StopGpsLocation cancels both timers and no wait is started, so one
                    // successful fix ends the cycle.
                    StopGpsLocation();
                    double longitude = location.Longitude;
                    double latitude = location.Latitude;

                    string gpsMsg = "定位过程-->当前时间:{0},经度:{1},纬度{2}:,状态:{3}:,耗时:{4},当前电量:{5},提供者:{6}";
                    CrashHandler.SaveGpsLogToLocalFile(string.Format(gpsMsg, DateTime.Now,
                                                                            longitude,
                                                                            latitude,
                                                                            "成功",
                                                                            timeOut,
                                                                            CurrentBatteryLevel,
                                                                            location.Provider));

                    // The app-wide coordinates are updated only on success.
                    taldaLor.SFA.Shared.Utility.App.Latitude = latitude.ToString();
                    taldaLor.SFA.Shared.Utility.App.Longitude = longitude.ToString();

                    if (GpsLocationCallback != null)
                    {
                        GpsLocationCallback(new LocationInfo() { Latitude = latitude.ToString(), Longitude = longitude.ToString(), Status = LocationStatus.Successed, ErrorMessage = "" });
                    }
                }
                else
                {
                    // A null location reports Failed but leaves the timers running, so the timeout
                    // handler can still count this attempt and retry or give up.
                    string gpsMsg = "定位过程-->当前时间:{0},经度:{1},纬度{2}:,状态:{3}:,耗时:{4},当前电量:{5}";
                    CrashHandler.SaveGpsLogToLocalFile(string.Format(gpsMsg, DateTime.Now,
                                                                            string.Empty,
                                                                            string.Empty,
                                                                            "失败",
                                                                            timeOut,
                                                                            CurrentBatteryLevel));
                    if (GpsLocationCallback != null)
                    {
                        GpsLocationCallback(new LocationInfo() { Latitude = string.Empty, Longitude = string.Empty, Status = LocationStatus.Failed, ErrorMessage = "" });
                    }
                }
            }
            catch (Exception)
            {
                //失败也做保护
                StopGpsLocation();
            }
        }

        /// <summary>
        /// 在客户端连接失败是执行的方法
        /// </summary>
        /// <param name="result"></param>
        public void OnConnectionFailed(ConnectionResult result)
        {
            // Only ServiceVersionUpdateRequired is reported, without a null check on the callback.
            // Other failure codes are ignored, and the timeout handler ends the attempt.
            try
            {
                //如果GPS服务需要更新
                if (result.ErrorCode == ConnectionResult.ServiceVersionUpdateRequired)
                {
                    //发送异常提示信息
                    GpsLocationCallback(new LocationInfo() { Latitude = string.Empty, Longitude = string.Empty, Status = LocationStatus.Failed, ErrorMessage = result.ErrorCode.ToString() });
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 在客户端连接成功后进行方法调用
        /// </summary>
        /// <param name="connectionHint"></param>
        public void OnConnected(Bundle connectionHint)
        {
            try
            {
                // Runs once the client has connected and asks it to deliver updates to
                // OnLocationChanged using the request built in StartGps.
                _locationClient.RequestLocationUpdates(_locationRequest, this);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Disconnection needs no handling, because StopGps starts every disconnect itself.
        /// </summary>
        public void OnDisconnected()
        {
        }

        #endregion Methods - realize

        #region 单例

        public static readonly V3GpsLocation Instance = new V3GpsLocation();

        #endregion
    }

    /// <summary>
    /// A TimerTask that posts each tick as an empty message to a Handler, so the counting runs on
    /// the handler's thread.
    /// </summary>
    public class TaskTimerTask : TimerTask
    {
        global::Android.OS.Handler handler;

        public TaskTimerTask(global::Android.OS.Handler handler)
        {
            this.handler = handler;
        }
        /// <summary>
        /// This runs on the Timer's own thread and only posts message code 0.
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
    /// Keeps V3GpsLocation.Instance.CurrentBatteryLevel as a whole percentage for the log lines.
    /// </summary>
    public class BatteryReceiverV3 : global::Android.Content.BroadcastReceiver
    {
        public override void OnReceive(Context context, Intent intent)
        {
            if (Intent.ActionBatteryChanged.Equals(intent.Action))
            {
                int level = intent.GetIntExtra("level", 0);
                int scale = intent.GetIntExtra("scale", 100);
                // Integer arithmetic gives a whole percentage: level 45 with scale 50 gives "90%".
                // A missing level counts as 0 and a missing scale as 100.
                string electricity = (level * 100 / scale) + "%";
                V3GpsLocation.Instance.CurrentBatteryLevel = electricity;
            }
        }
    }
}
