// Stand-in for Google Play services: com.google.android.gms.location.LocationListener, told of each fix.
namespace Android.Gms.Location
{
    public interface ILocationListener : Android.Runtime.IJavaObject
    {
        void OnLocationChanged(Android.Locations.Location location);
    }
}
