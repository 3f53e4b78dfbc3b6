// Stand-in for Mono.Android: android.location.LocationManager. The device's position is the one set through
// SetTestProviderLocation (the host's `gps LAT LON` command); every provider reports it. A listener gets it on its looper
// when it starts listening and again each time it is set, until RemoveUpdates.
using System.Collections.Generic;
using System.Linq;
using Android.OS;

namespace Android.Locations
{
    public class LocationManager : Java.Lang.Object
    {
        public const string GpsProvider = "gps";
        public const string NetworkProvider = "network";

        static readonly object Gate = new object();
        static Location position;
        static readonly List<KeyValuePair<ILocationListener, Handler>> Listeners = new List<KeyValuePair<ILocationListener, Handler>>();

        internal LocationManager() { }

        public LocationProvider GetProvider(string name) { return new LocationProvider(name); }

        public bool IsProviderEnabled(string provider) { return provider == GpsProvider || provider == NetworkProvider; }

        public Location GetLastKnownLocation(string provider)
        {
            lock (Gate) return position == null ? null : new Location(position) { Provider = provider };
        }

        public void RequestLocationUpdates(string provider, long minTime, float minDistance, ILocationListener listener, Looper looper)
        {
            var handler = new Handler(looper ?? Looper.MainLooper);
            lock (Gate)
            {
                Listeners.RemoveAll(l => l.Key == listener);
                Listeners.Add(new KeyValuePair<ILocationListener, Handler>(listener, handler));
                if (position != null)
                    Deliver(listener, handler, new Location(position) { Provider = provider });
            }
        }

        public void RemoveUpdates(ILocationListener listener)
        {
            lock (Gate) Listeners.RemoveAll(l => l.Key == listener);
        }

        /// <summary>Sets the device's position (as a mock provider does) and tells every listener.</summary>
        public void SetTestProviderLocation(string provider, Location loc)
        {
            lock (Gate)
            {
                position = new Location(loc) { Provider = provider, Time = Java.Lang.JavaSystem.CurrentTimeMillis() };
                foreach (var l in Listeners.ToList())
                    Deliver(l.Key, l.Value, new Location(position));
            }
        }

        static void Deliver(ILocationListener listener, Handler handler, Location fix)
        {
            handler.Post(() =>
            {
                bool listening;
                lock (Gate) listening = Listeners.Any(l => l.Key == listener);
                if (listening)
                    listener.OnLocationChanged(fix);
            });
        }

        // Updates on the caller's looper.
        public void RequestLocationUpdates(string provider, long minTime, float minDistance, ILocationListener listener)
        {
            RequestLocationUpdates(provider, minTime, minDistance, listener, Looper.MyLooper());
        }
    }
}
