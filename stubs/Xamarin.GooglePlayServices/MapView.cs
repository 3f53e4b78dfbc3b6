// Stand-in for Google Play services: com.google.android.gms.maps.MapView, the map on the screen. It shows, as views a
// screen print lists: the camera ("camera LAT,LNG zoom Z"), one tappable view per marker (its title), and the shown info
// window (a tap on it is a tap on the info window).
using Android.Content;
using Android.Widget;

namespace Android.Gms.Maps
{
    public class MapView : FrameLayout
    {
        public MapView(Context context) : base(context) { }

        // On the main thread: the views for the map's state.
        internal void Show(GoogleMap map)
        {
            RemoveAllViews();
            if (map.Camera != null)
                AddView(new TextView(Context) { Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, "camera {0} zoom {1:0.#}", map.Camera.Target, map.Camera.Zoom) });
            foreach (var marker in map.Markers)
            {
                var view = new TextView(Context) { Text = marker.Title ?? "marker " + marker.Position };
                view.Click += (s, e) => map.TapMarker(marker);
                AddView(view);
            }
            Model.Marker shown = map.InfoWindowMarker;
            if (shown != null)
            {
                Android.Views.View content = map.InfoWindowView(shown);
                var window = new FrameLayout(Context);
                if (content.Parent != null)
                    content.Parent.RemoveView(content);
                window.AddView(content);
                window.Click += (s, e) => map.TapInfoWindow(shown);
                AddView(window);
            }
        }
    }
}
