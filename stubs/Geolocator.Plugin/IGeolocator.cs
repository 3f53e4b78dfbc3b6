// Stand-in for the Geolocator plugin: the geolocator's members the app calls.
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Geolocator.Plugin.Abstractions
{
    public interface IGeolocator
    {
        event EventHandler<PositionErrorEventArgs> PositionError;

        double DesiredAccuracy { get; set; }

        bool IsGeolocationEnabled { get; }

        Task<Position> GetPositionAsync(int timeoutMilliseconds, CancellationToken? token = null);

        void StopListening();

        bool IsListening { get; }
    }
}
