// Stand-in for Mono.Android: android.location.Location, a position fix of a provider.
namespace Android.Locations
{
    public class Location : Java.Lang.Object
    {
        public Location(string provider) { Provider = provider; }

        public Location(Location l) : this(l.Provider) { Latitude = l.Latitude; Longitude = l.Longitude; Time = l.Time; }

        public string Provider { get; set; }

        public double Latitude { get; set; }

        public double Longitude { get; set; }

        public long Time { get; set; }
    }
}
