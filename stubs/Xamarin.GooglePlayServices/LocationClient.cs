// Stand-in for Google Play services: com.google.android.gms.location, the fused location client. It connects (OnConnected,
// on the main thread) and takes location requests, but the device has no fix to report, so no update ever comes: the
// callers' own time limits go on without one.
using Android.Gms.Common;
using Android.OS;

namespace Android.Gms.Location
{
    public interface ILocationListener : Android.Runtime.IJavaObject
    {
        void OnLocationChanged(Android.Locations.Location location);
    }

    public sealed class LocationRequest : Java.Lang.Object
    {
        public const int PriorityHighAccuracy = 100;
        public const int PriorityBalancedPowerAccuracy = 102;
        public const int PriorityLowPower = 104;

        public static LocationRequest Create() { return new LocationRequest(); }

        public long Interval { get; private set; }

        public long FastestInterval { get; private set; }

        public int Priority { get; private set; } = PriorityBalancedPowerAccuracy;

        public LocationRequest SetInterval(long millis) { Interval = millis; return this; }

        public LocationRequest SetFastestInterval(long millis) { FastestInterval = millis; return this; }

        public LocationRequest SetPriority(int priority) { Priority = priority; return this; }
    }

    public class LocationClient : Java.Lang.Object
    {
        readonly IGooglePlayServicesClientConnectionCallbacks callbacks;

        public LocationClient(Android.Content.Context context, IGooglePlayServicesClientConnectionCallbacks connectionCallbacks, IGooglePlayServicesClientOnConnectionFailedListener connectionFailedListener)
        {
            callbacks = connectionCallbacks;
        }

        public bool IsConnected { get; private set; }

        public void Connect()
        {
            if (IsConnected)
                return;
            IsConnected = true;
            new Handler(Looper.MainLooper).Post(() => callbacks.OnConnected(null));
        }

        public void Disconnect()
        {
            IsConnected = false;
        }

        public void RequestLocationUpdates(LocationRequest request, ILocationListener listener)
        {
            if (!IsConnected)
                throw new Java.Lang.IllegalStateException("Not connected. Call connect() and wait for onConnected() to be called.");
        }

        public void RemoveLocationUpdates(ILocationListener listener) { }
    }
}
