// Stand-in for the Geolocator plugin: CrossGeolocator.Current, the geolocator of the device (over its LocationManager).
using Geolocator.Plugin.Abstractions;

namespace Geolocator.Plugin
{
    public static class CrossGeolocator
    {
        static readonly IGeolocator current = new GeolocatorImplementation();

        public static IGeolocator Current { get { return current; } }
    }
}
