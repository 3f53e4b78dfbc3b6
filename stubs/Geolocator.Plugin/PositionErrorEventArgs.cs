// Stand-in for the Geolocator plugin: why listening for positions failed.
using System;

namespace Geolocator.Plugin.Abstractions
{
    public enum GeolocationError
    {
        PositionUnavailable,
        Unauthorized,
    }

    public class PositionErrorEventArgs : EventArgs
    {
        public PositionErrorEventArgs(GeolocationError error) { Error = error; }

        public GeolocationError Error { get; private set; }
    }
}
