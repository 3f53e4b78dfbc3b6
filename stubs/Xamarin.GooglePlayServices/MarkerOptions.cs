// Stand-in for Google Play services: com.google.android.gms.maps.model.MarkerOptions, what a marker is made from.
namespace Android.Gms.Maps.Model
{
    public sealed class MarkerOptions : Java.Lang.Object
    {
        /// <summary>
        /// Null until set; unlike the real map, AddMarker here accepts a marker without one.
        /// </summary>
        public LatLng Position { get; private set; }

        public string Title { get; private set; }

        public string Snippet { get; private set; }

        public BitmapDescriptor Icon { get; private set; }

        public MarkerOptions SetPosition(LatLng position) { Position = position; return this; }

        public MarkerOptions SetTitle(string title) { Title = title; return this; }

        public MarkerOptions SetSnippet(string snippet) { Snippet = snippet; return this; }

        public MarkerOptions InvokeIcon(BitmapDescriptor icon) { Icon = icon; return this; }
    }
}
