/*
 * Shows the current day's route customers as numbered markers on a map together with the device's
 * position, and launches driving directions to a customer whose info window is tapped. OnCreate
 * checks that GPS is on, loads the route entries and adds the map fragment. OnResume then waits
 * for the map and connects a location client. A map-ready flag and a location flag must both be
 * set before GpsCompleted draws the markers, and it draws them only once per round. The location
 * flag is set by a fix, a connection failure, or a 10-second timeout. The Next button clears the
 * flags and runs the location step again, which redraws with a fresh position.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using taldaLor.SFA.Android.Utility;
using Android.App;
using Android.Content.PM;
using Android.Gms.Common;
using Android.Gms.Location;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Graphics;
using Android.Locations;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Widget;
using taldaLor.SFA.Shared.DAL;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.Utility;
using String = System.String;
using Android.Content;
using Android.Net;
using System.Linq;
using taldaLor.SFA.Android.UserControls;
using Uri = Android.Net.Uri;

namespace taldaLor.SFA.Android.Src.Visit
{
    /// <summary>
    /// Portrait only; because these configuration changes are declared as handled, Android does not
    /// recreate the activity for them, so the map, location client and flags survive a keyboard or
    /// screen-size change.
    /// </summary>
    [Activity(ScreenOrientation= ScreenOrientation.Portrait, ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.KeyboardHidden | ConfigChanges.ScreenSize | ConfigChanges.LayoutDirection)]
    public class RouteSelectionMapActivity : SFABaseActivity,
        IGooglePlayServicesClientConnectionCallbacks, IGooglePlayServicesClientOnConnectionFailedListener, global::Android.Gms.Location.ILocationListener
    {
        // constant
        public const float GoogleMapZoom = 16f;
        /// <summary>
        /// Tag under which AddMapFragment registers the map fragment with the FragmentManager.
        /// </summary>
        public const string MAP_FRAGMENT_TAG = "map";
        /// <summary>
        /// Empty means list mode, where every route entry for today is shown; non-empty means
        /// single-customer mode, which filters the query and the info-window click to that one
        /// customer.
        /// </summary>
        private string customer_id = string.Empty;
        // data
        IList<CUSTOMERSVIEW> Customers = new List<CUSTOMERSVIEW>();
        /// <summary>
        /// Route entries that drive the markers; a marker's number is its index here plus one, and
        /// its title is the entry's CODE, which later lookups use to find the entry again.
        /// </summary>
        private IList<CUSTOMERINFOVIEW> DataListForOnRoute;

        /// <summary>
        /// Set as a side effect by CustomInfoWindowAdapter.Render whenever an info window is drawn,
        /// so it holds the customer whose window is showing when MapInfoWindowClick runs.
        /// </summary>
        private CUSTOMERINFOVIEW _currentCustomer;

        // Maps
        private bool GpsEnabled = false;
        /// <summary>
        /// Kept only to read whether the GPS provider is enabled in IsGps.
        /// </summary>
        private LocationManager locationManager = null;

        /// <summary>
        /// Set once markers are drawn, so GpsCompleted runs AddMarkersToMap only once per round;
        /// DoLocation clears it to allow a redraw.
        /// </summary>
        private bool _isInitShowMap = false;
        /// <summary>
        /// True once SetupMapIfNeeded has obtained the map and wired its events.
        /// </summary>
        private bool _isMapLoad = false;
        /// <summary>
        /// True once the location step has ended, whether by a fix, a failed connection or the
        /// timeout, so drawing goes ahead even without a position.
        /// </summary>
        private bool _isLocationLoad = false;

        private GoogleMap _map;
        private List<Marker> _listMarker = new List<Marker>();
        private MapFragment _mapFragment;
        /// <summary>
        /// Connected in SetupLocationClientIfNeeded and DoLocation, and disconnected after the
        /// first fix or on timeout, so it only stays connected long enough for one reading.
        /// </summary>
        private LocationClient _locationClient;
        /// <summary>
        /// Asks for high-accuracy updates every 5000 ms, though OnLocationChanged disconnects after
        /// the first one arrives.
        /// </summary>
        private LocationRequest _locationRequest = LocationRequest.Create()
            .SetInterval(5000)
            .SetFastestInterval(16)
            .SetPriority(LocationRequest.PriorityHighAccuracy);

        /// <summary>
        /// Posts message 1001 after 10 s to end the location wait; SetLocationTimeOut replaces it
        /// each round and OnPause cancels the pending message.
        /// </summary>
        private Handler handelrtimeout = null;


        /// <summary>
        /// The setup order matters: the navigation bar handlers are wired first, then the map is
        /// loaded only when GPS is enabled, because OnResume relies on GpsEnabled and on
        /// _mapFragment being set.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            try
            {   
                base.OnCreate(bundle);
                SetContentView(Resource.Layout.RouteSelectionMapLayout);

                // A visit customer with an id switches the screen to single-customer mode.
                if (App.VisitCustomerInfo != null && !string.IsNullOrEmpty(App.VisitCustomerInfo.CUSTOMER_ID))
                    customer_id = App.VisitCustomerInfo.CUSTOMER_ID;
                else
                    customer_id = string.Empty;

                var sfaNavigationBar = FindViewById<SFANavigationBar>(Resource.Id.ForOnRouteNavigationBar);

                // Next refreshes the current position and redraws; exceptions are logged and
                // swallowed so a failed refresh does not close the screen.
                sfaNavigationBar.NextClick += delegate
                    {
                        try
                        {
                            DoLocation();
                        }
                        catch (Exception exception)
                        {
                            Log.Exception(exception);
                        }
                        
                    };

                sfaNavigationBar.BackClick += delegate
                {
                    Finish();
                };

                //add marker on map
                if (IsGps())
                {
                    GetCustomersData();
                    AddMapFragment();
                }

            }
            catch (Exception exception)
            {
                Log.Exception(exception);
                throw;
            }
        }

        /// <summary>
        /// Releases what OnResume acquired: stops location updates, disconnects the client and
        /// cancels the pending timeout, so no callback arrives while the activity is in the
        /// background.
        /// </summary>
        protected override void OnPause()
        {
            try
            {
                base.OnPause();
                if (GpsEnabled)
                {
                    if (_map != null)
                    {
                        _map.MyLocationEnabled = false;
                        _map.MarkerClick -= MapOnMarkerClick;
                    }
                    if (_locationClient != null && _locationClient.IsConnected)
                    {
                        _locationClient.RemoveLocationUpdates(this);
                        _locationClient.Disconnect();
                    }

                    if (handelrtimeout != null && handelrtimeout.HasMessages(1001))
                    {
                        handelrtimeout.RemoveMessages(1001);
                    }
                }
            }
            catch (Exception exception)
            {
                Log.Exception(exception);
                throw;
            }
            
        }
        /// <summary>
        /// Runs after OnCreate and on every return to the screen; both setup calls skip work that
        /// is already done.
        /// </summary>
        protected override void OnResume()
        {
            try
            {
                base.OnResume();
                if (GpsEnabled)
                {
                    SetupMapIfNeeded();
                    SetupLocationClientIfNeeded();
                }
            }
            catch (Exception exception)
            {
                Log.Exception(exception);
                throw;
            }
        }

        #region Gps
        /// <summary>
        /// Chooses the query condition: in single-customer mode, today's route number plus the
        /// customer id; otherwise the shared App condition when it is set, and today's route number
        /// alone when it is not.
        /// </summary>
        private void GetCustomersData()
        {
            if (!string.IsNullOrEmpty(customer_id))
            {
                // The route number is the day index from DateHelper for the current date, so the
                // customers change with the day of the week.
                var strCondition = string.Format("AND ROUTE_NUMBER='{0}' AND T1.CUSTOMER_ID='{1}'", DateHelper.GetDayIndexOfWeek(DateTime.Now), customer_id);
                DataListForOnRoute = new DAL_CUSTOMER().SearchOnRoute(strCondition);
            }
            else
            {
                if (string.IsNullOrEmpty(App.strConditionForOnRouteList))
                {
                    var strCondition = "AND ROUTE_NUMBER='" + DateHelper.GetDayIndexOfWeek(DateTime.Now) + "'";
                    DataListForOnRoute = new DAL_CUSTOMER().SearchOnRoute(strCondition);
                }
                else
                {
                    DataListForOnRoute = new DAL_CUSTOMER().SearchOnRoute(App.strConditionForOnRouteList);

                }
            }
        }

        //判断Gps是否打开
        private bool IsGps()
        {
            // Only the GPS provider is checked; network location being on does not count.
            locationManager = (LocationManager)GetSystemService(LocationService);

            if (!locationManager.IsProviderEnabled(LocationManager.GpsProvider))
            {
                SFADialog sfa = new SFADialog(this);
                sfa.SetTitle(Resource.String.SFAErrorMessageDialogTitle);
                sfa.SetMessage(Resource.String.SFAGpsOpenMessage);
                // Not cancelable, so the user can only leave through the button, which closes this
                // screen.
                sfa.SetCancelable(false);
                sfa.SetPositiveButton(Resource.String.SFACloseMessageBoxButton, delegate
                {
                    Finish();
                });
                sfa.Create().Show();

                GpsEnabled = false;
            }
            else
            {
                GpsEnabled = true;
            }

            return GpsEnabled;
        }

        #endregion

        #region Map
        //判断是否安装google service
        private bool IsGooglePlayService()
        {
            // Returns true when Play Services reports Success; otherwise it shows the error dialog
            // Play Services supplies for that result, when there is one, and returns false.
            var queryResult = GooglePlayServicesUtil.IsGooglePlayServicesAvailable(this);
            if (queryResult == ConnectionResult.Success)
                return true;

            Dialog errorDialog = GooglePlayServicesUtil.GetErrorDialog(queryResult, this, 0);
            if (errorDialog != null)
                {

                errorDialog.Show();
                }

            return false;
        }

        /// <summary>
        /// Gate reached from map setup, a location fix, a connection failure and the timeout;
        /// whichever of these calls it last, once both flags are set, draws the markers, and later
        /// calls do nothing until DoLocation resets the flags.
        /// </summary>
        private void GpsCompleted()
        {
            if (_isMapLoad && _isLocationLoad && !_isInitShowMap)
            {
                _isInitShowMap = true;
                AddMarkersToMap();
            }
        }

        /// <summary>
        /// Rebuilds every marker from DataListForOnRoute, adds one marker for the current position,
        /// then moves the camera to fit them all.
        /// </summary>
        public void AddMarkersToMap()
        {
            if (_map == null)
                return;

            //清除地图上所有的标记
            _map.Clear();
            // Kept in step with the map so that _listMarker only holds markers that are on screen.
            _listMarker.Clear();

            IList<LatLng> latLngs = new List<LatLng>();
            for (int i = 0; i < DataListForOnRoute.Count; i++)
            {

                var customerInfo = DataListForOnRoute[i];

                // Each route entry triggers its own customer lookup, so the cost grows with the
                // length of the route.
                var customers = new DAL_CUSTOMER().SearchCustomerInfo(customerInfo.CUSTOMER_ID);
                CUSTOMERSVIEW customer = customers != null && customers.Count > 0 ? customers[0] : null;

                // Entries whose customer has no record, or is missing either coordinate, are
                // skipped without a marker.
                if (customer != null && !string.IsNullOrEmpty(customer.IDENTITY2) && !string.IsNullOrEmpty(customer.IDENTITY1))
                {
                    //创建标记信息
                    var markerOptions = new MarkerOptions();
                    //设置标记经纬度
                    double latitude = double.Parse(customer.IDENTITY2, System.Globalization.NumberFormatInfo.InvariantInfo);
                    // IDENTITY2 holds the latitude and IDENTITY1 the longitude. They are parsed
                    // with the invariant culture, so "31.5" means 31.5 whatever the device locale
                    // is; text that is not a number throws FormatException.
                    double longitude = double.Parse(customer.IDENTITY1, System.Globalization.NumberFormatInfo.InvariantInfo);
                    LatLng latLng = new LatLng(latitude, longitude);
                    markerOptions.SetPosition(latLng);
                    latLngs.Add(latLng);
                    //该方法可以设置Marker的titile和Snippet
                    Bitmap markerIconDefault = BitmapFactory.DecodeResource(Resources, Resource.Drawable.customer_icon);

                    // The label is the entry's position in the route list, so if the second entry
                    // is skipped the markers read 1, 3, 4.
                    Bitmap markerIconText = WatermarkBitmap(markerIconDefault, null, (i+1).ToString(), false);

                    markerOptions.InvokeIcon(BitmapDescriptorFactory.FromBitmap(markerIconText));

                    // The title is the customer code; Render and MapInfoWindowClick match it
                    // against CODE to find the route entry.
                    string strTitle = string.Format("{0}", customer.CODE);
                    // Six pipe-separated fields that Render splits back into the info window; a
                    // pipe inside any field changes the count, and Render then leaves the view as
                    // it was.
                    string strSnippet = string.Format("{0}|{1}|{2}|{3}|{4}|{5}", customer.NAME, customer.CODE, customer.ADDRESS_LINE, string.Format("{0} {1}", customer.CONTACTFIRSTNAME, customer.CONTACTLASTNAME), customer.CONTACTTEL, customer.CONTACTMOBILE);

                    markerOptions.SetTitle(strTitle);
                    markerOptions.SetSnippet(strSnippet);

                    //调用MAP的addMarker方法。就可以添加一个标记。添加标记成功后。。会返回一个Marker对象
                    var markerAdd = _map.AddMarker(markerOptions);

                    _listMarker.Add(markerAdd);
                }
            }

            // The title "location" is what MapOnMarkerClick checks to ignore taps on this marker.
            LatLng currentLatLng = null;

            if (CurrentLocation != null)
            {
                var currentLocationMarkerOptions = new MarkerOptions();
                currentLocationMarkerOptions.SetPosition(new LatLng(CurrentLocation.Latitude, CurrentLocation.Longitude));
                currentLocationMarkerOptions.InvokeIcon(BitmapDescriptorFactory.FromResource(Resource.Drawable.direction_forward));
                currentLocationMarkerOptions.SetTitle("location");

                _map.AddMarker(currentLocationMarkerOptions);

                currentLatLng = CurrentLocation;
                // The current position is counted among the points, so the camera frames the user
                // together with the customers.
                latLngs.Add(currentLatLng);
            }

            if (latLngs.Count > 0)
            {
                // With one point the camera centres on it at GoogleMapZoom; with several it fits
                // their bounds in a 400 by 400 pixel area with 30 pixels of padding.
                currentLatLng = GetCenterPointLatLng(latLngs);

                var latLngBounds = GetLatLngBounds(latLngs);

                //如果只有一个customer
                if (latLngs.Count == 1)
                {
                    CameraUpdate cameraUpdate = CameraUpdateFactory.NewLatLngZoom(currentLatLng, GoogleMapZoom);
                    _map.AnimateCamera(cameraUpdate);
                }
                else
                {
                    //支持local变化
                    CameraUpdate cameraUpdate = CameraUpdateFactory.NewLatLngBounds(latLngBounds, 400, 400, 30);
                    _map.AnimateCamera(cameraUpdate);
                }
            }
        }

        /// <summary>
        /// Returns the midpoint of the bounding box, not the mean of the points: for (10,20),
        /// (12,22) and (14,30) the result is (12,25). An empty list throws from Max.
        /// </summary>
        public LatLng GetCenterPointLatLng(IList<LatLng> latLngs)
        {
            double maxLat = latLngs.Max(p => p.Latitude);
            double minLat = latLngs.Min(p => p.Latitude);
            double maxLng = latLngs.Max(p => p.Longitude);
            double minLng = latLngs.Min(p => p.Longitude);
            double avgLat = (maxLat + minLat) / 2;
            double avgLng = (maxLng + minLng) / 2;

            return new LatLng(avgLat, avgLng);
        }

        /// <summary>
        /// Builds the smallest box that holds every point; CurrentLocation is included again here,
        /// which leaves the box unchanged when it is already in the list.
        /// </summary>
        public LatLngBounds GetLatLngBounds(IList<LatLng> latLngs)
        {
            LatLngBounds.Builder builder = new LatLngBounds.Builder();
            foreach (LatLng ll in latLngs)
            {
                builder.Include(ll);
            }

            if (CurrentLocation != null)
            {
                builder.Include(CurrentLocation);
            }

            return builder.Build();
        }

        /// <summary>
        /// Last fix as a LatLng; stays null until OnLocationChanged runs, and GetDirections needs
        /// it.
        /// </summary>
        public LatLng CurrentLocation { get; set; }

        /// <summary>
        /// Creates the fragment once with normal map type, no zoom buttons and a compass, then adds
        /// it to the map1 container.
        /// </summary>
        private void AddMapFragment()
        {
            if (_mapFragment == null)
            {
                var mapOptions = new GoogleMapOptions()
                    .InvokeMapType(GoogleMap.MapTypeNormal)
                    .InvokeZoomControlsEnabled(false)
                    .InvokeCompassEnabled(true);

                _mapFragment = MapFragment.NewInstance(mapOptions);
            }

            FragmentTransaction fragmentTransaction = FragmentManager.BeginTransaction();
            fragmentTransaction.Add(Resource.Id.map1, _mapFragment, MAP_FRAGMENT_TAG);
            fragmentTransaction.Commit();
        }

        /// <summary>
        /// The fragment's map can still be null right after it is added, so this retries every
        /// second until the map exists. Unsubscribing before subscribing keeps one handler per
        /// event, and _isMapLoad is set last so GpsCompleted only sees a map that is fully wired.
        /// </summary>
        public async void SetupMapIfNeeded()
        {
            if (_map == null)
            {
                //Map Fragment 的 Map初始化，需要一点时间。如果初始化很快完成 _map 返回为 null ，需要等一下再访问
                _map = _mapFragment.Map;

                if (_map == null)
                {
                    await Task.Delay(1000);
                    SetupMapIfNeeded();
                    return;
                }

                //设置Tag的内容

                _map.SetInfoWindowAdapter(new CustomInfoWindowAdapter(this));
                _map.InfoWindowClick -= MapInfoWindowClick;
                _map.InfoWindowClick += MapInfoWindowClick;
                _map.MyLocationEnabled = false;
                //listener
                _map.MarkerClick -= MapOnMarkerClick;
                _map.MarkerClick += MapOnMarkerClick;

                _isMapLoad = true;
                GpsCompleted();
            }
        }

        /// <summary>
        /// If a client already exists and no location has been taken yet, it restarts the timeout
        /// and reconnects unless a connection is already open or pending; once a location has been
        /// taken it does nothing.
        /// </summary>
        private void SetupLocationClientIfNeeded()
        {
            if (_locationClient != null)
            {
                if (!_isLocationLoad)
                {
                    SetLocationTimeOut();
                    if (!_locationClient.IsConnected && !_locationClient.IsConnecting)
                        _locationClient.Connect();
                }
                return;
            }

            // The activity serves as the connection callback, the failure listener and, later, the
            // location listener.
            _locationClient = new LocationClient(this, this, this);

            // The timeout is started before connecting, so the map is drawn within about 10 s even
            // if no fix or failure arrives.
            SetLocationTimeOut();

            _locationClient.Connect();
        }

        /// <summary>
        /// Handles the first fix only: it stores the position, marks the location step done and
        /// disconnects, so no further updates come in before the next DoLocation.
        /// </summary>
        public void OnLocationChanged(Location location)
        {
            try
            {
                CurrentLocation = new LatLng(location.Latitude, location.Longitude);
                _isLocationLoad = true;
                _locationClient.Disconnect();
                GpsCompleted();
            }
            catch (Exception exception)
            {
                Log.Exception(exception);
                throw;
            }
        }

        /// <summary>
        /// A failed connection still counts as the location step being done, so the markers are
        /// drawn without a current-position marker.
        /// </summary>
        public void OnConnectionFailed(ConnectionResult result)
        {
            try
            {
                _isLocationLoad = true;
                GpsCompleted();
            }
            catch (Exception exception)
            {
                Log.Exception(exception);
                throw;
            }
        }

        /// <summary>
        /// Requests updates as soon as the client connects; the first update is handled by
        /// OnLocationChanged.
        /// </summary>
        public void OnConnected(Bundle connectionHint)
        {
            try
            {
                _locationClient.RequestLocationUpdates(_locationRequest, this);
            }
            catch (Exception exception)
            {
                Log.Exception(exception);
                throw;
            }
        }
        public void OnDisconnected()
        {
        }
        #endregion

        /// <summary>
        /// Starts directions to the tapped customer. In list mode the marker title must match a
        /// route entry's CODE; in single-customer mode the selected customer must be on today's
        /// route. The coordinates come from _currentCustomer, which Render set when the window was
        /// shown.
        /// </summary>
        private void MapInfoWindowClick(object sender, GoogleMap.InfoWindowClickEventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(customer_id))
                {
                    var customer = DataListForOnRoute.FirstOrDefault(p => p.CODE == e.Marker.Title);

                    if (customer == null)
                        return;

                    if (customer != null)
                    {
                        //获取当前点击customer的longtitude 和 latitude
                        double latitude = double.Parse(_currentCustomer.IDENTITY2, System.Globalization.NumberFormatInfo.InvariantInfo);
                        double longitude = double.Parse(_currentCustomer.IDENTITY1, System.Globalization.NumberFormatInfo.InvariantInfo);

                        //获取当前位置跳转到地图显示customer
                        GetDirections(longitude, latitude);
                    }
                }
                else
                {
                    var customer = DataListForOnRoute.FirstOrDefault(p => p.CUSTOMER_ID == customer_id);

                    if (customer == null)
                        return;

                    double latitude = double.Parse(_currentCustomer.IDENTITY2, System.Globalization.NumberFormatInfo.InvariantInfo);
                    double longitude = double.Parse(_currentCustomer.IDENTITY1, System.Globalization.NumberFormatInfo.InvariantInfo);

                    //获取当前位置跳转到地图显示customer
                    GetDirections(longitude, latitude);
                }
                
            }
            catch (Exception exception)
            {
                Log.Exception(exception);
                throw;
            }
        }

        /// <summary>
        /// marker click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MapOnMarkerClick(object sender, GoogleMap.MarkerClickEventArgs e)
        {
            // Taps on the current-position marker and on markers with an open window are ignored.
            // Otherwise the camera centres 0.003 degrees north of the marker at zoom 16 and then
            // opens its window.
            try
            {
                if (!e.Marker.IsInfoWindowShown && !e.Marker.Title.Equals("location"))
                {
                    var latLng = e.Marker.Position;

                    latLng.Latitude += 0.003;
                    CameraUpdate cameraUpdate = CameraUpdateFactory.NewLatLngZoom(latLng, GoogleMapZoom);
                    _map.AnimateCamera(cameraUpdate);
                    e.Marker.ShowInfoWindow();
                }
            }
            catch (Exception exception)
            {
                Log.Exception(exception);
                throw;
            }
            
        }

        //点击listView可进行customer的定位
        public void MoveToMapPosition(LatLng latLng)
        {
            // Compares each customer's parsed coordinates with the given point by exact equality,
            // and uses the same index i in _listMarker, so it depends on both lists being in the
            // same order; a match toggles that marker's info window.
            for (int i = 0; i < Customers.Count; i++)
            {
                double latitude =double.Parse(Customers[i].IDENTITY2, System.Globalization.NumberFormatInfo.InvariantInfo);
                double longtitude = double.Parse(Customers[i].IDENTITY1, System.Globalization.NumberFormatInfo.InvariantInfo);
                if (latitude == latLng.Latitude && longtitude == latLng.Longitude && _listMarker.Count > 0)
                {
                    latLng.Latitude += 0.003;
                    CameraUpdate cameraUpdate = CameraUpdateFactory.NewLatLngZoom(latLng, GoogleMapZoom);
                    _map.AnimateCamera(cameraUpdate);
                    //显示infoWindow
                    if (_listMarker[i].IsInfoWindowShown)
                        _listMarker[i].HideInfoWindow();
                    else
                        _listMarker[i].ShowInfoWindow();
                }
            }
        }

        /// <summary>
        /// Draws src onto a new ARGB bitmap, optionally with a watermark in the lower right corner
        /// and a bold white title in the centre. With no src it returns null; with neither a
        /// watermark nor a title it returns src unchanged.
        /// </summary>
        public Bitmap WatermarkBitmap(Bitmap src, Bitmap watermark, string title,bool isDefault)
        {
            if (src == null)
            {
                return null;
            }
            if (watermark == null && string.IsNullOrEmpty(title))
            {
                return src;
            }

            int w = src.Width;
            int h = src.Height;
            // A watermark widens the canvas by half its width: a 60 px icon with a 40 px watermark
            // gives an 80 px canvas. Without one the canvas keeps the src size.
            int ww = watermark == null ? w : w + watermark.Width / 2;
            int wh = h;

            Bitmap newb = Bitmap.CreateBitmap(ww, wh, Bitmap.Config.Argb8888);
            Canvas cv = new Canvas(newb);

            //draw destb
            cv.DrawBitmap(src, 0, 0, null); //在 0，0坐标开始画入src

            Paint paint = new Paint();

            if (watermark != null)
            {
                int ww2 = watermark.Width;//注意不是newb.getWidth()哦  
                int wh2 = watermark.Height; //注意不是newb.getHeight()哦  
                cv.DrawBitmap(watermark, ww - ww2, wh - wh2, paint);//在src的右下角画入水印  
            }
            if (!string.IsNullOrEmpty(title))
            {
                TextPaint textPaint = new TextPaint();
                textPaint.SetTypeface(Typeface.DefaultBold);

                if (isDefault)
                {
                    textPaint.Color = Color.White;
                    textPaint.TextAlign = Paint.Align.Center;
                    textPaint.TextSize = Resources.GetDimension(Resource.Dimension.Map_MarkImage_Normol_FontSize);
                    cv.DrawText(title, w / 2f, h / 2f, textPaint);
                }
                else
                {
                    var len = title.Length;
                    textPaint.Color = Color.White;
                    textPaint.TextAlign = Paint.Align.Center;
                    
                    // The text size depends on the label length: one character uses the normal
                    // font size, two or more use the small size, and small offsets of a pixel or
                    // two move the text slightly toward the centre of the icon.
                    switch (len)
                    {
                        case 1:
                            textPaint.TextSize = Resources.GetDimension(Resource.Dimension.Map_MarkImage_Normol_FontSize);
                            cv.DrawText(title, w / 2f - 1, h / 2f + 2, textPaint);
                            break;
                        case 2:
                            textPaint.TextSize = Resources.GetDimension(Resource.Dimension.Map_MarkImage_Small_FontSize);
                            cv.DrawText(title, w / 2f - 1, h / 2f + 1, textPaint);
                            break;
                        default:
                            textPaint.TextSize = Resources.GetDimension(Resource.Dimension.Map_MarkImage_Small_FontSize);
                            cv.DrawText(title, w / 2f - 1, h / 2f, textPaint);
                            break;
                    }
                }
            }
            // The canvas is saved and restored with no drawing in between, so the returned bitmap
            // is exactly what was drawn above.
            cv.Save(SaveFlags.All);//保存  
            cv.Restore();//存储 
            return newb;
        }

        /// <summary>
        /// Does nothing until a fix exists; otherwise it opens the maps app with directions from
        /// the current position to the given point. The parameters are longitude first, then
        /// latitude.
        /// </summary>
        public void GetDirections(double longitude, double latitude)
        {
            if (CurrentLocation == null || CurrentLocation == null)
                return;

            var url = "http://ditu.google.cn/maps?f=d&source=s_d&saddr={0},{1}&daddr={2},{3}&hl=zh";



            var intent = new Intent(Intent.ActionView,
                Uri.Parse(string.Format(url, CurrentLocation.Latitude, CurrentLocation.Longitude, latitude, longitude)));
            intent.AddFlags(0);
            // Naming the component sends the intent straight to that maps activity, without a
            // chooser.
            intent.SetClassName("com.google.android.apps.maps",
                                "com.google.android.maps.MapsActivity");

            StartActivity(intent);
        }

        /// <summary>
        /// Supplies a single inflated view that is reused for every marker, refilled from the
        /// marker's snippet each time a window is drawn.
        /// </summary>
        private class CustomInfoWindowAdapter : Java.Lang.Object, GoogleMap.IInfoWindowAdapter
        {
            private RouteSelectionMapActivity _activity;

            private View _contents;

            public CustomInfoWindowAdapter(RouteSelectionMapActivity activity)
            {
                _activity = activity;

                _contents = LayoutInflater.From(_activity).Inflate(Resource.Layout.RouteSelectionMapInfoLayout, null);
                //不允许点击
                _contents.Clickable = false;
            }

            /// <summary>
            /// Returning null here is fine because GetInfoWindow always returns a view, and that
            /// view replaces the whole window frame.
            /// </summary>
            public View GetInfoContents(Marker marker)
            {
                return null;
            }

            /// <summary>
            /// Render errors are logged and the view is returned anyway, so a failure shows the
            /// previous customer's details rather than an empty window.
            /// </summary>
            public View GetInfoWindow(Marker marker)
            {
                try
                {
                    Render(marker, _contents);
                }
                catch (Exception exception)
                {
                    Log.Exception(exception);
                }

                return _contents;
            }

            /// <summary>
            /// Besides filling the text fields, it updates the activity's _currentCustomer to the
            /// route entry whose CODE equals the marker title, or null if none matches.
            /// </summary>
            private void Render(Marker marker, View view)
            {
                var title = marker.Title;
                string snippet = marker.Snippet;

                if (string.IsNullOrEmpty(snippet))
                    return;

                var strArr = snippet.Split('|');

                //设置当前点击的customer的一些信息
                _activity._currentCustomer = _activity.DataListForOnRoute.FirstOrDefault(p => p.CODE == title);

                // Only a snippet with exactly six fields fills the view; the name field is index 0
                // and the mobile number is index 5, in the order AddMarkersToMap writes them.
                if (strArr.Length == 6)
                {
                    var txtName = view.FindViewById<TextView>(Resource.Id.OnRouteListInfoViewName);
                    txtName.Text = strArr[0];
                    var txtCustomerCode = view.FindViewById<TextView>(Resource.Id.OnRouteListInfoViewCustomerCode);
                    txtCustomerCode.Text = strArr[1];
                    var txtAddressLine = view.FindViewById<TextView>(Resource.Id.OnRouteListInfoViewAddressLine);
                    txtAddressLine.Text = strArr[2];
                    var txtContactFirstName = view.FindViewById<TextView>(Resource.Id.OnRouteListInfoViewContactFirstName);
                    txtContactFirstName.Text = strArr[3];
                    var txtCustomerTel = view.FindViewById<TextView>(Resource.Id.OnRouteListInfoViewCustomerTel);
                    txtCustomerTel.Text = strArr[4];
                    var txtCustomerMobile = view.FindViewById<TextView>(Resource.Id.OnRouteListInfoViewCustomerMobile);
                    txtCustomerMobile.Text = strArr[5];
                }
            }


        }

        #region Location定时检测
        /// <summary>
        /// Ignored until the first drawing is done, so it cannot start a second location round
        /// while one is still in progress. It clears both flags so the next fix, failure or timeout
        /// redraws everything.
        /// </summary>
        private void DoLocation()
        {
            if (_isInitShowMap == false)
                return;

            _isLocationLoad = false;
            _isInitShowMap = false;

            SetLocationTimeOut();

            _locationClient.Connect();
        }

        /// <summary>
        /// Cancels any pending timeout and posts a new one, so only the latest round's 10-second
        /// limit applies. When it fires before a fix, it marks the location step done, disconnects
        /// and draws without a current position.
        /// </summary>
        private void SetLocationTimeOut()
        {

            if (handelrtimeout != null)
                handelrtimeout.RemoveMessages(1001);
            handelrtimeout = new Handler((msg) =>
            {
                if (!_isLocationLoad)
                {
                    _isLocationLoad = true;
                    _locationClient.Disconnect();
                    GpsCompleted();
                }
            });
            //send message Delayed 10s
            handelrtimeout.SendEmptyMessageDelayed(1001, 10000);
        }

        #endregion
    }
}
