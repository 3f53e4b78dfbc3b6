// Stand-in for Mono.Android: android.location.LocationProvider, a source of fixes by its name.
namespace Android.Locations
{
    public class LocationProvider : Java.Lang.Object
    {
        internal LocationProvider(string name) { Name = name; }

        public string Name { get; private set; }
    }
}
