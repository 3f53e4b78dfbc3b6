/*
 * Wraps the shared cross-platform geolocator plugin as a singleton one-shot location request.
 * AsyncGpsLocation creates a cancellation source and runs GpsLocation on a background task.
 * GpsLocation checks that geolocation is on, awaits one position within MaxGpsTime seconds and
 * reports the outcome through GpsLocationCallback as a LocationInfo with text coordinates.
 * StopGpsLocation stops the plugin and cancels the pending request, and OnError turns plugin
 * position errors into a Failed callback.
 */
using Android.Content;
using taldaLor.SFA.Shared.Utility;
using Geolocator.Plugin;
using Geolocator.Plugin.Abstractions;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace taldaLor.SFA.Android.Utility.Gps
{
    ///<summary>
    /// V1正常的GPS定位类
    /// </summary>
    public class V1GpsLocation :IGpsLocation
    {
        /// <summary>
        /// Created only in AsyncGpsLocation and read by GpsLocation and StopGpsLocation, so
        /// GpsLocation needs AsyncGpsLocation to have run first; each call replaces the source, so
        /// StopGpsLocation cancels only the newest request.
        /// </summary>
        private CancellationTokenSource cancelTokenSource;

        ///<summary>
        /// 单例模式
        ///</summary>
        public static readonly V1GpsLocation Instance = new V1GpsLocation();


        private V1GpsLocation()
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

        public bool IsGeolocationEnabled()
        {
            return Geolocator.Plugin.CrossGeolocator.Current.IsGeolocationEnabled;
        }

        /// <summary>
        /// The token given to StartNew only keeps the task from starting if it is already
        /// cancelled. Because GpsLocation is async void, the task finishes as soon as GpsLocation
        /// reaches its first await.
        /// </summary>
        public void AsyncGpsLocation()
        {
            cancelTokenSource = new CancellationTokenSource();
            System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                GpsLocation();
            }, cancelTokenSource.Token);
        }

        public async void GpsLocation()
        {           
            // GpsLocationCallback must be set before this runs, because it is invoked here and
            // below without a null check. With geolocation off, no request is made and
            // NotGpsAvailable is reported.
            if (!Geolocator.Plugin.CrossGeolocator.Current.IsGeolocationEnabled)
            {  //	GPS不可用
                GpsLocationCallback(new LocationInfo() { Latitude = string.Empty, Longitude = string.Empty, Status = LocationStatus.NotGpsAvailable, ErrorMessage = string.Empty });
                return;
            }

            
            // The accuracy is set on the shared plugin instance, so it stays in effect for
            // anything else that uses CrossGeolocator.Current.
            Geolocator.Plugin.CrossGeolocator.Current.DesiredAccuracy = 50;
            double Longitude=0;
            double Latitude=0;
            string errorMessage = string.Empty;
            // Re-subscribed on every call, so the shared plugin holds at most one OnError
            // handler from this instance.
            Geolocator.Plugin.CrossGeolocator.Current.PositionError -= this.OnError;
            Geolocator.Plugin.CrossGeolocator.Current.PositionError += this.OnError;
            bool isCatch = false;
            Position position=null;
            try
            {
                // MaxGpsTime holds seconds as text and becomes a millisecond timeout, so "30"
                // gives 30000. A null value converts to 0, and non-numeric text throws inside this
                // try and is reported as Failed.
                position = await Geolocator.Plugin.CrossGeolocator.Current.GetPositionAsync((Convert.ToInt32(MaxGpsTime) * 1000), cancelTokenSource.Token);
                // isCatch becomes true only after the await returns a position, so it marks
                // success rather than a caught exception.
                isCatch=true;
                Longitude = position.Longitude;
                Latitude = position.Latitude;
            }
            catch (Exception)
            {  	
                isCatch = false;
            }

            // Listening is stopped on both outcomes, before the result is reported.
            Geolocator.Plugin.CrossGeolocator.Current.StopListening();

            // errorMessage is never assigned, so both results carry an empty message; error
            // details reach the callback only through OnError.
            if (!isCatch)
            {
                GpsLocationCallback(new LocationInfo() { Latitude = string.Empty, Longitude = string.Empty, Status = LocationStatus.Failed, ErrorMessage = errorMessage });
            }
            else {
                // The coordinates are formatted with the current culture, so the decimal separator
                // follows the device locale.
                GpsLocationCallback(new LocationInfo() { Latitude = Latitude.ToString(), Longitude = Longitude.ToString(), Status = LocationStatus.Successed, ErrorMessage = errorMessage });
            }
        }

        /// <summary>
        /// Cancelling the token ends a pending GetPositionAsync; any exception that comes from it
        /// lands in GpsLocation's catch and produces a Failed callback.
        /// </summary>
        public void StopGpsLocation()
        {
            if (Geolocator.Plugin.CrossGeolocator.Current != null)
            {
                Geolocator.Plugin.CrossGeolocator.Current.StopListening();
            }
            if (cancelTokenSource != null)
            {
                cancelTokenSource.Cancel();
            }
        }

        /// <summary>
        /// The plugin raises this handler on position errors. It stops listening and, if a callback
        /// is set, reports Failed with the plugin's error value as text.
        /// </summary>
        private void OnError(object sender, PositionErrorEventArgs e)
        { 
            //取消当前的GPS请求
            Geolocator.Plugin.CrossGeolocator.Current.StopListening();

            if (GpsLocationCallback != null)
            {
                GpsLocationCallback(new LocationInfo() { Latitude = string.Empty, Longitude = string.Empty, Status = LocationStatus.Failed, ErrorMessage = e.Error.ToString()});
            }
        }
    }
}
