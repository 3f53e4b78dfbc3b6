// Stand-in for the Geolocator plugin: the geolocator over the device's LocationManager. GetPositionAsync listens to the
// enabled providers until the first fix, and gives up (TaskCanceledException) at the timeout or when the token is
// cancelled.
using System;
using System.Threading;
using System.Threading.Tasks;
using Android.Locations;
using Geolocator.Plugin.Abstractions;

namespace Geolocator.Plugin
{
    public class GeolocatorImplementation : IGeolocator
    {
        sealed class Listener : Java.Lang.Object, ILocationListener
        {
            public readonly TaskCompletionSource<Position> Fix = new TaskCompletionSource<Position>(TaskCreationOptions.RunContinuationsAsynchronously);

            public void OnLocationChanged(Location location)
            {
                Fix.TrySetResult(new Position { Latitude = location.Latitude, Longitude = location.Longitude, Timestamp = DateTimeOffset.FromUnixTimeMilliseconds(location.Time) });
            }

            public void OnProviderDisabled(string provider) { }

            public void OnProviderEnabled(string provider) { }

            public void OnStatusChanged(string provider, Availability status, Android.OS.Bundle extras) { }
        }

        public event EventHandler<PositionErrorEventArgs> PositionError;

        public double DesiredAccuracy { get; set; } = 100;

        static LocationManager Manager { get { return (LocationManager)Android.App.Application.Context.GetSystemService(Android.Content.Context.LocationService); } }

        public bool IsGeolocationEnabled
        {
            get { return Manager.IsProviderEnabled(LocationManager.GpsProvider) || Manager.IsProviderEnabled(LocationManager.NetworkProvider); }
        }

        public async Task<Position> GetPositionAsync(int timeoutMilliseconds, CancellationToken? token = null)
        {
            if (timeoutMilliseconds <= 0 && timeoutMilliseconds != Timeout.Infinite)
                throw new ArgumentOutOfRangeException(nameof(timeoutMilliseconds), "timeout must be positive or Timeout.Infinite");
            LocationManager manager = Manager;
            var listener = new Listener();
            manager.RequestLocationUpdates(LocationManager.GpsProvider, 0, 0, listener, Android.OS.Looper.MainLooper);
            Interlocked.Increment(ref listening);
            try
            {
                using (var timeout = CancellationTokenSource.CreateLinkedTokenSource(token ?? CancellationToken.None))
                {
                    timeout.CancelAfter(timeoutMilliseconds);
                    using (timeout.Token.Register(() => listener.Fix.TrySetCanceled()))
                        return await listener.Fix.Task;
                }
            }
            finally
            {
                Interlocked.Decrement(ref listening);
                manager.RemoveUpdates(listener);
            }
        }

        /// <summary>Stops listening for position changes; this stand-in's lookups listen only while they wait, so there is nothing
        /// else to stop.</summary>
        public void StopListening() { }

        int listening;

        /// <summary>True while a lookup waits for its fix.</summary>
        public bool IsListening { get { return Volatile.Read(ref listening) > 0; } }
    }
}
