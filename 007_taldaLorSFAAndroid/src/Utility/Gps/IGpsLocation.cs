 /*
  * Describes a GPS locator whose settings are properties: context, network flag, string time
  * limits and location model. Results arrive through a LocationInfo callback, and the locator can
  * be started synchronously or asynchronously and then stopped. Two enums list location outcomes
  * and model versions.
  */
 using System;
using Android.Content;
using taldaLor.SFA.Shared.Utility;

namespace taldaLor.SFA.Android.Utility.Gps
{
    public interface IGpsLocation
    {
        string MaxGpsTime { get; set; }

        string MaxIntervalTime { get; set; }

        Action<LocationInfo> GpsLocationCallback { get; set; }

        void AsyncGpsLocation();

        void GpsLocation();

        void StopGpsLocation();

        bool IsGeolocationEnabled();

        Context context { get; set; }

        bool IsNetworkAvailable { get; set; }

        LocationModelEnum LocationModel { get; set; }
    }

    public enum LocationStatus
    {
        NotGpsAvailable = 0,//Gps服务不可以
        Successed = 1,//成功
        Failed = 2,//失败
        TimeOut = 3,//超时
    }

    public enum GpsModel { 
        V1 = 0,
        V2,
        V3
    }
    
}
