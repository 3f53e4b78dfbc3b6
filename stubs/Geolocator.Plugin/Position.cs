// Stand-in for the Geolocator plugin: a position.
namespace Geolocator.Plugin.Abstractions
{
    public class Position
    {
        public double Latitude { get; set; }

        public double Longitude { get; set; }

        public System.DateTimeOffset Timestamp { get; set; }
    }
}
