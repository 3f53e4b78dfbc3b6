// Stand-in for Google Play services: com.google.android.gms.maps.CameraUpdate(Factory), a move of the map's camera: to a
// position and zoom, or to the zoom at which a box fits a width x height view less its padding (256 px tiles at zoom 0).
using System;
using Android.Gms.Maps.Model;

namespace Android.Gms.Maps
{
    public sealed class CameraUpdate : Java.Lang.Object
    {
        internal LatLng Target { get; set; }

        internal float Zoom { get; set; }
    }

    public sealed class CameraUpdateFactory : Java.Lang.Object
    {
        public static CameraUpdate NewLatLngZoom(LatLng latLng, float zoom) { return new CameraUpdate { Target = new LatLng(latLng.Latitude, latLng.Longitude), Zoom = zoom }; }

        public static CameraUpdate NewLatLngBounds(LatLngBounds bounds, int width, int height, int padding)
        {
            double lngSpan = Math.Max(bounds.Northeast.Longitude - bounds.Southwest.Longitude, 1e-9);
            double latSpan = Math.Max(bounds.Northeast.Latitude - bounds.Southwest.Latitude, 1e-9);
            double zoomX = Math.Log((width - 2 * padding) * 360.0 / (256 * lngSpan), 2);
            double zoomY = Math.Log((height - 2 * padding) * 180.0 / (256 * latSpan), 2);
            return new CameraUpdate { Target = bounds.Center, Zoom = (float)Math.Max(0, Math.Min(21, Math.Min(zoomX, zoomY))) };
        }
    }
}
