// Stand-in for Google Play services: com.google.android.gms.maps.GoogleMapOptions, how a map fragment's map starts.
namespace Android.Gms.Maps
{
    public sealed class GoogleMapOptions : Java.Lang.Object
    {
        public int MapType { get; private set; } = GoogleMap.MapTypeNormal;

        /// <summary>
        /// No effect here: this stub's map draws neither zoom controls nor compass.
        /// </summary>
        public bool ZoomControlsEnabled { get; private set; } = true;

        public bool CompassEnabled { get; private set; } = true;

        public GoogleMapOptions InvokeMapType(int mapType) { MapType = mapType; return this; }

        public GoogleMapOptions InvokeZoomControlsEnabled(bool enabled) { ZoomControlsEnabled = enabled; return this; }

        public GoogleMapOptions InvokeCompassEnabled(bool enabled) { CompassEnabled = enabled; return this; }
    }
}
