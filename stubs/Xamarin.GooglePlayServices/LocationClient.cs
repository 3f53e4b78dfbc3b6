// Stand-in for Google Play services: com.google.android.gms.location.LocationClient, the fused location client. Connect
// reports OnConnected on the caller's looper; its updates are the fixes of the device's LocationManager (provider "fused").
using Android.Content;
using Android.Locations;
using Android.OS;
using Android.Gms.Common;

namespace Android.Gms.Location
{
    public class LocationClient : Java.Lang.Object
    {
        sealed class Forward : Java.Lang.Object, Android.Locations.ILocationListener
        {
            public readonly ILocationListener Listener;

            public Forward(ILocationListener listener) { Listener = listener; }

            public void OnLocationChanged(Android.Locations.Location location) { Listener.OnLocationChanged(location); }

            public void OnProviderDisabled(string provider) { }

            public void OnProviderEnabled(string provider) { }

            public void OnStatusChanged(string provider, Availability status, Bundle extras) { }
        }

        readonly Context context;
        readonly IGooglePlayServicesClientConnectionCallbacks callbacks;
        readonly System.Collections.Generic.List<Forward> forwards = new System.Collections.Generic.List<Forward>();
        bool connected, connecting;

        public LocationClient(Context context, IGooglePlayServicesClientConnectionCallbacks connectionCallbacks, IGooglePlayServicesClientOnConnectionFailedListener connectionFailedListener)
        {
            this.context = context;
            // The connection-failed listener is ignored, since Connect here always succeeds.
            callbacks = connectionCallbacks;
        }

        LocationManager Manager { get { return (LocationManager)context.GetSystemService(Context.LocationService); } }

        public bool IsConnected { get { return connected; } }

        public bool IsConnecting { get { return connecting; } }

        public void Connect()
        {
            connecting = true;
            new Handler(Looper.MyLooper() ?? Looper.MainLooper).Post(() =>
            {
                connecting = false;
                connected = true;
                callbacks.OnConnected(null);
            });
        }

        public void Disconnect()
        {
            foreach (Forward f in forwards)
                Manager.RemoveUpdates(f);
            forwards.Clear();
            connected = connecting = false;
        }

        public void RequestLocationUpdates(LocationRequest request, ILocationListener listener)
        {
            if (!connected)
                throw new Java.Lang.IllegalStateException("Not connected. Call connect() and wait for onConnected() to be called.");
            var forward = new Forward(listener);
            forwards.Add(forward);
            // Only the interval is passed on; unlike the fused client, Priority and
            // FastestInterval are ignored here.
            Manager.RequestLocationUpdates("fused", request.Interval, 0, forward, Looper.MyLooper() ?? Looper.MainLooper);
        }

        public void RemoveLocationUpdates(ILocationListener listener)
        {
            foreach (Forward f in forwards.FindAll(f => f.Listener == listener))
                Manager.RemoveUpdates(f);
            forwards.RemoveAll(f => f.Listener == listener);
        }
    }
}
