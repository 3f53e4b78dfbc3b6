// Stand-in for Google Play services: com.google.android.gms.maps.MapFragment, a fragment showing a map. Its Map is null
// until the fragment has made its view (after the transaction adding it has run).
using Android.OS;
using Android.Views;

namespace Android.Gms.Maps
{
    public class MapFragment : Android.App.Fragment
    {
        GoogleMapOptions options;

        public static MapFragment NewInstance(GoogleMapOptions options) { return new MapFragment { options = options }; }

        public static MapFragment NewInstance() { return NewInstance(new GoogleMapOptions()); }

        public GoogleMap Map { get; private set; }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = new MapView(Activity);
            Map = new GoogleMap(view, options ?? new GoogleMapOptions());
            return view;
        }
    }
}
