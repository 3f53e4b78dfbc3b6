// Stand-in for Mono.Android: android.location.LocationListener, told of each fix of the providers it listens to.
namespace Android.Locations
{
    public interface ILocationListener : Android.Runtime.IJavaObject
    {
        void OnLocationChanged(Location location);

        void OnProviderDisabled(string provider);

        void OnProviderEnabled(string provider);

        void OnStatusChanged(string provider, Availability status, Android.OS.Bundle extras);
    }
}
