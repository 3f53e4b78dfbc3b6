// Stand-in for Google Play services: com.google.android.gms.maps.model.Marker, a marker on a map; its info window is
// shown over the map (one at a time).
namespace Android.Gms.Maps.Model
{
    public sealed class Marker : Java.Lang.Object
    {
        readonly GoogleMap map;

        internal Marker(GoogleMap map, MarkerOptions options)
        {
            this.map = map;
            Position = options.Position;
            Title = options.Title;
            Snippet = options.Snippet;
            Icon = options.Icon;
        }

        public LatLng Position { get; set; }

        public string Title { get; set; }

        public string Snippet { get; set; }

        internal BitmapDescriptor Icon { get; private set; }

        public bool IsInfoWindowShown { get { return map.InfoWindowMarker == this; } }

        public void ShowInfoWindow() { map.ShowInfoWindow(this); }

        public void HideInfoWindow()
        {
            if (IsInfoWindowShown)
                map.ShowInfoWindow(null);
        }
    }
}
