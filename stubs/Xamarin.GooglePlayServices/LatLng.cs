// Stand-in for Google Play services: com.google.android.gms.maps.model.LatLng, a position in degrees.
namespace Android.Gms.Maps.Model
{
    public sealed class LatLng : Java.Lang.Object
    {
        public LatLng(double latitude, double longitude)
        {
            // Unlike the real LatLng, latitude is not clamped and longitude is not wrapped.
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude { get; set; }

        public double Longitude { get; set; }

        public override string ToString() { return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:0.######},{1:0.######}", Latitude, Longitude); }
    }
}
