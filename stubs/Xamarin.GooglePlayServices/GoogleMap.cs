// Stand-in for Google Play services: com.google.android.gms.maps.GoogleMap, a plain map that keeps its markers and camera and
// shows them in its MapView. A tap on a marker raises MarkerClick; unless a handler keeps it (Handled, the default when one is
// set), the camera moves to the marker and its info window shows, made by the info window adapter (or its title and snippet).
using System;
using System.Collections.Generic;
using Android.Gms.Maps.Model;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace Android.Gms.Maps
{
    public sealed class GoogleMap : Java.Lang.Object
    {
        public const int MapTypeNormal = 1;

        readonly MapView view;
        readonly List<Marker> markers = new List<Marker>();
        IInfoWindowAdapter infoWindowAdapter;

        internal GoogleMap(MapView view, GoogleMapOptions options)
        {
            this.view = view;
            MapType = options.MapType;
            Show();
        }

        public int MapType { get; set; }

        /// <summary>
        /// Only stored here, whereas the real map draws the device's location and a my-location
        /// button when this is true.
        /// </summary>
        public bool MyLocationEnabled { get; set; }

        internal CameraUpdate Camera { get; private set; }

        internal Marker InfoWindowMarker { get; private set; }

        internal List<Marker> Markers { get { lock (markers) return new List<Marker>(markers); } }

        public event EventHandler<MarkerClickEventArgs> MarkerClick;

        public event EventHandler<InfoWindowClickEventArgs> InfoWindowClick;

        public Marker AddMarker(MarkerOptions options)
        {
            var marker = new Marker(this, options);
            lock (markers)
                markers.Add(marker);
            Show();
            return marker;
        }

        public void Clear()
        {
            lock (markers)
                markers.Clear();
            InfoWindowMarker = null;
            Show();
        }

        /// <summary>
        /// Moves at once, without the animation of the real map.
        /// </summary>
        public void AnimateCamera(CameraUpdate update) { MoveCamera(update); }

        public void MoveCamera(CameraUpdate update)
        {
            Camera = update;
            Show();
        }

        public void SetInfoWindowAdapter(IInfoWindowAdapter adapter) { infoWindowAdapter = adapter; }

        internal void ShowInfoWindow(Marker marker)
        {
            InfoWindowMarker = marker;
            Show();
        }

        internal View InfoWindowView(Marker marker)
        {
            // GetInfoContents's view serves as the whole window here, whereas the real map puts it
            // inside the default window frame.
            View window = infoWindowAdapter == null ? null : infoWindowAdapter.GetInfoWindow(marker) ?? infoWindowAdapter.GetInfoContents(marker);
            if (window != null)
                return window;
            var plain = new LinearLayout(view.Context);
            plain.AddView(new TextView(view.Context) { Text = marker.Title });
            if (!string.IsNullOrEmpty(marker.Snippet))
                plain.AddView(new TextView(view.Context) { Text = marker.Snippet });
            return plain;
        }

        internal void TapMarker(Marker marker)
        {
            var args = new MarkerClickEventArgs(true, marker);
            EventHandler<MarkerClickEventArgs> handler = MarkerClick;
            if (handler != null)
                handler(this, args);
            if (handler == null || !args.Handled)
            {
                MoveCamera(CameraUpdateFactory.NewLatLngZoom(marker.Position, Camera == null ? 16f : Camera.Zoom));
                marker.ShowInfoWindow();
            }
        }

        internal void TapInfoWindow(Marker marker)
        {
            EventHandler<InfoWindowClickEventArgs> handler = InfoWindowClick;
            if (handler != null)
                handler(this, new InfoWindowClickEventArgs(marker));
        }

        // The map's view shows its state, on the main thread (the app may change the map from another).
        void Show()
        {
            if (Looper.MyLooper() == Looper.MainLooper)
                view.Show(this);
            else
                new Handler(Looper.MainLooper).Post(() => view.Show(this));
        }

        public interface IInfoWindowAdapter : Android.Runtime.IJavaObject
        {
            View GetInfoContents(Marker marker);

            View GetInfoWindow(Marker marker);
        }

        public class MarkerClickEventArgs : EventArgs
        {
            public MarkerClickEventArgs(bool handled, Marker marker)
            {
                Handled = handled;
                Marker = marker;
            }

            public bool Handled { get; set; }

            public Marker Marker { get; private set; }
        }

        public class InfoWindowClickEventArgs : EventArgs
        {
            public InfoWindowClickEventArgs(Marker marker) { Marker = marker; }

            public Marker Marker { get; private set; }
        }
    }
}
