/*
 * Runs the screen for adding a new customer and its contact. The screen loads the trade,
 * sub-trade, call-day, market-segment and service-package lists, collects the form into one
 * CUSTOMERSVIEW, saves it locally, queues it for sync and uploads it at once when the network is
 * up. Start runs a BackgroundWorker whose DoWork posts the loading to the main looper, where it
 * fills the spinner string lists and calls SetData. Saving goes from SetCustomerViewData through
 * btnSave_Click to UploadToService; the SFASync end event comes back through actSyncEnd to
 * syncEndDispatcher. GpsModel chooses between two ways of getting the position: the
 * CrossGeolocator plugin (getPosition), or LocationManager with a one-second Java timer counted in
 * ForTimer (StartCapture). Most steps dismiss the shared _pd progress dialog before they show a
 * new one.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics.Drawables;
using Android.Locations;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using taldaLor.SFA.Android.Src.Common;
using taldaLor.SFA.Android.UserControls;
using taldaLor.SFA.Android.Utility;
using taldaLor.SFA.Shared.DAL;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.Sync;
using static taldaLor.SFA.Shared.Sync.Common;
using taldaLor.SFA.Shared.Utility;
using Geolocator.Plugin;
using Geolocator.Plugin.Abstractions;
using Java.Lang;
using Java.Util;
using Exception = System.Exception;
using Object = Java.Lang.Object;
using String = System.String;
using Task = Java.Util.TimerTask;

namespace taldaLor.SFA.Android.Src.Customer
{
    /// <summary>
    /// The activity is locked to portrait and declares orientation, screen-size, keyboard and
    /// layout-direction changes, so those changes do not recreate it. OnSaveInstanceState and
    /// OnRestoreInstanceState still cover recreation for any other reason.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = global::Android.Content.PM.ConfigChanges.LayoutDirection
        | global::Android.Content.PM.ConfigChanges.KeyboardHidden
        | global::Android.Content.PM.ConfigChanges.Orientation
        | global::Android.Content.PM.ConfigChanges.ScreenSize)]
    public class AddCustomerActivity : SFABaseActivity, ILocationListener
    {
        /// <summary>
        /// This is the single model that holds the lookup lists, the selections and the form input,
        /// and btnSave_Click writes it to the database. DoWork replaces it with a fresh instance,
        /// so values set on it before loading runs are dropped.
        /// </summary>
        CUSTOMERSVIEW CreateCustomerView = new CUSTOMERSVIEW();
        /// <summary>
        ///     供UI绑定的字段
        /// </summary>
        EditText etName;
        EditText etAddress;
        EditText etFirstName;
        EditText etLastName;
        EditText etTelephone;
        EditText etMobile;
        EditText etHouseNo;
        EditText etStreet;
        EditText etBarangay;
        EditText etCity;
        EditText etPostalCode;
        EditText etTin;
        Spinner spTrade;
        Spinner spSub;
        Spinner spMarketSegment;
        Spinner spServicePackage;
        /// <summary>
        /// Display strings for the four spinner adapters, filled in DoWork. marketSegmentList and
        /// servicePackageList are built in the same order as the config lists they come from, so
        /// SetCustomerViewData can use a spinner position as an index into the model's list.
        /// </summary>
        List<string> tradeList = new List<string>();
        List<string> subList = new List<string>();
        List<string> marketSegmentList = new List<string>();
        List<string> servicePackageList = new List<string>();
        TextView tvLong;
        TextView tvLat;
        TextView tvCallDate;
        ImageView imgPosition;
        /// <summary>
        /// Full config rows behind the trade spinners. The spinner text is mapped back to a code
        /// through _customerUtil.GetCode.
        /// </summary>
        ObservableCollection<PRODUCTCONFIGVIEW> TradeChannelList;
        ObservableCollection<PRODUCTCONFIGVIEW> SubTradeChannelList;
        /// <summary>
        /// Timeout in seconds, kept as text. getPosition converts it to milliseconds ("30" gives
        /// 30000). StartCapture compares the text of its tick count with it, so "30" times out on
        /// the 30th one-second tick.
        /// </summary>
        string MaxGpsTime = String.Empty;
        private string GpsModel = String.Empty;

        public TimeSpan ts1 = new TimeSpan();

        private CustomerUtil _customerUtil;

        /// <summary>
        /// Parallel arrays built by ParseAppConfToString, one entry per call-day row. They give
        /// ShowCallDateDialog its item labels and checked flags.
        /// </summary>
        private string[] dateStrs;
        private bool[] dateBoolean;
        /// <summary>
        /// The last fix from either location path. The two-argument AlertMessage shows these values
        /// on cancel when either one is nonzero.
        /// </summary>
        private double latitude, longitude;
        private LocationModelEnum LocationModel;
        private Java.Util.Timer dt = null;
        /// <summary>
        /// Counts one-second timer ticks since StartCapture and is reset on start and on timeout.
        /// Because it is static, every instance of this activity shares the same counter.
        /// </summary>
        public static int ForTimer = 0;
        private int messageCounter = 0;
        Handler dtHeadler = null;
        private SFADialog _pd;
        /// <summary>
        /// The worker that drives loading. DoWork only posts to the main looper, so the database
        /// reads and the adapter work both run on the UI thread.
        /// </summary>
        private BackgroundWorker SQLiteBackgroundWorker = null;
        /// <summary>
        /// Run on the main looper when SFASync reports the end of a sync; it points at
        /// syncEndDispatcher.
        /// </summary>
        private Action actSyncEnd;
        private int syncIndex = 0;
        /// <summary>
        /// Set from the sender of SyncEndEvent before syncEndDispatcher reads it.
        /// </summary>
        bool isSyncSuccess = true;
        /// <summary>
        /// Saved state from OnCreate, kept so that SetData, which runs only after the lookup lists
        /// have loaded, can restore the two config spinner positions.
        /// </summary>
        private Bundle bundle;
        LocationManager watcher = null;
        /// <summary>
        /// Incremented each time StartCapture gets a location provider started.
        /// </summary>
        private int count = 0;
        /// <summary>
        /// Kept in a field so the same delegate can be removed from the shared
        /// CrossGeolocator.Current in getPosition and OnDestroy. Without that, handlers from
        /// earlier calls or from a destroyed activity would stay attached to the singleton.
        /// </summary>
        private EventHandler<PositionErrorEventArgs> positionErrorHandler;
    
        /// <summary>
        /// The views must exist before InitView binds them, and _customerUtil must exist before
        /// Start, because DoWork and SetData use it. Any exception here is logged and swallowed,
        /// which can leave the screen only partly set up.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            try
            {
                base.OnCreate(bundle);
                this.bundle = bundle;
                SetContentView(Resource.Layout.AddCustomerLayout);
                InitView();
                ForTimer = 0;
                actSyncEnd = () => syncEndDispatcher();
                _customerUtil = new CustomerUtil(this);
                actSyncEnd = () => syncEndDispatcher();
                Start();

            }
            catch(Exception ex)
            {
                Log.Exception(ex,"N/A");
            }

           


        }

        /// <summary>
        /// Detaches the geolocator error handler so the shared plugin does not keep this activity
        /// alive or raise alerts on it after it is destroyed.
        /// </summary>
        protected override void OnDestroy()
        {
            CrossGeolocator.Current.PositionError -= positionErrorHandler;
            positionErrorHandler = null;
            base.OnDestroy();
        }

        /// <summary>
        /// Subscribes both handlers before RunWorkerAsync so completion cannot be missed. DoWork's
        /// post is queued before the worker completes, so the loading runs on the main looper ahead
        /// of the completion handler's posted block.
        /// </summary>
        private void Start()
        {
            actSyncEnd = () => syncEndDispatcher();
            SQLiteBackgroundWorker = new BackgroundWorker();
            SQLiteBackgroundWorker.DoWork += SQLiteBackgroundWorker_DoWork;
            SQLiteBackgroundWorker.RunWorkerCompleted += SQLiteBackgroundWorker_RunWorkerCompleted;
            SQLiteBackgroundWorker.RunWorkerAsync();
        }

        /// <summary>
        ///     绑定UI控件
        /// </summary>
        private void InitView()
        {
           
            // Sizes the arrow as a square of two fifths of ArrowDimenHeight. The cast applies to
            // imgH before the multiplication, so 50.7 becomes 50, then 100 / 5 = 20. SetBounds is
            // needed because SetCompoundDrawables draws the drawable at the bounds it already has.
            Drawable drawable = Resources.GetDrawable(Resource.Drawable.rightjiantou);
            float imgH = Resources.GetDimension(Resource.Dimension.ArrowDimenHeight);
            int width = (int)imgH * 2 / 5;
            drawable.SetBounds(0, 0, width, width);
            etName = FindViewById<EditText>(Resource.Id.etName);
            etAddress = FindViewById<EditText>(Resource.Id.etAddress);
            tvCallDate = FindViewById<TextView>(Resource.Id.tvCallDate);
            tvCallDate.SetCompoundDrawables(null, null, drawable, null);
            etFirstName = FindViewById<EditText>(Resource.Id.etFirstName);
            etLastName = FindViewById<EditText>(Resource.Id.etLastName);
            etTelephone = FindViewById<EditText>(Resource.Id.etTelephone);
            etMobile = FindViewById<EditText>(Resource.Id.etMobile);
            spTrade = FindViewById<Spinner>(Resource.Id.spTrade);
            spSub = FindViewById<Spinner>(Resource.Id.spSub);
            tvLong = FindViewById<TextView>(Resource.Id.tvLong);
            tvLat = FindViewById<TextView>(Resource.Id.tvLat);
            imgPosition = FindViewById<ImageView>(Resource.Id.fl_image_position);
            etHouseNo = FindViewById<EditText>(Resource.Id.etHouseNo);
            etStreet = FindViewById<EditText>(Resource.Id.etStreet);
            etBarangay = FindViewById<EditText>(Resource.Id.etBarangay);
            etCity = FindViewById<EditText>(Resource.Id.etCity);
            etPostalCode = FindViewById<EditText>(Resource.Id.etPostalCode);
            etTin = FindViewById<EditText>(Resource.Id.etTin);

            spMarketSegment = FindViewById<Spinner>(Resource.Id.spMarketSegment);
            spServicePackage = FindViewById<Spinner>(Resource.Id.spServicePackage);

            // Both views share clickListener, which tells them apart by view Id.
            imgPosition.Click += clickListener;
            tvCallDate.Click += clickListener;
            var bar = FindViewById<SFANavigationBar>(Resource.Id.MyNavigationBar);

            bar.BackClick += (sender,e) =>
            {
                Finish();
            };

            // NextClick is the save action. Exceptions are logged here as well as inside
            // btnSave_Click.
            bar.NextClick += (sender, e) =>
            {
                try
                {
                    btnSave_Click();
                }
                catch (Exception ex)
                {

                    Log.Exception(ex,"N/A");
                }
               
            };

            // The user picks only the sub-trade channel; the trade channel spinner is driven by
            // LipSubTradeChannel_SelectionChanged.
            spTrade.Enabled = false;

           
            // LocationModel decides which provider InitializeLocationManager requests.
            LocationModel = new DAL_CFGMOBILE().GetLocationModel("Location_Model");

            // The user-set values are used only when both of them are nonempty; if either one is
            // empty, both are read from config.
            if (!App.UserSetGpsMaxTime.Equals(string.Empty) && !App.UserSetGpsModel.Equals(string.Empty))
            {
                MaxGpsTime = App.UserSetGpsMaxTime;
                GpsModel = App.UserSetGpsModel;
            }
            else
            {
                MaxGpsTime = new DAL_CFGMOBILE().GetMaxGpsTime("GPSMaxTime"); //Gps获取时间
                GpsModel = new DAL_CFGMOBILE().GetGPSModel("GPS_Model"); //Gps获取方式
            }
        }

        /// <summary>
        ///     绑定数据
        /// </summary>
        private void SetData()
        {

            // Must run after DoWork has filled the string lists, because each adapter shows the
            // list it is given.
            ArrayAdapter<string> tradeChannelAdapater = new ArrayAdapter<string>(this, Resource.Layout.SpinnerItemLayout, tradeList);
            spTrade.Adapter = tradeChannelAdapater;


            ArrayAdapter<string> subTradeChannelAdapater = new ArrayAdapter<string>(this, Resource.Layout.SpinnerItemLayout, subList);
            spSub.Adapter = subTradeChannelAdapater;


            ArrayAdapter<string> marketSegmentAdapater = new ArrayAdapter<string>(this, Resource.Layout.SpinnerItemLayout, marketSegmentList);
            spMarketSegment.Adapter = marketSegmentAdapater;

            ArrayAdapter<string> servicePackageAdapater = new ArrayAdapter<string>(this, Resource.Layout.SpinnerItemLayout, servicePackageList);
            spServicePackage.Adapter = servicePackageAdapater;


            // The handler is attached before SetSelection(0), and the explicit call derives the
            // trade channel for the first sub-trade entry right away instead of waiting for a
            // selection event.
            spSub.ItemSelected += spSub_ItemSelected;
            spSub.SetSelection(0);
            LipSubTradeChannel_SelectionChanged(0);
            // On a fresh launch the bundle is null, so the config spinners keep their first item.
            // Otherwise the positions saved by OnSaveInstanceState are applied, without animation.
            if (bundle == null) return;
            if (bundle.ContainsKey("MarketSegment"))
            {
                var MarketSegment = bundle.GetInt("MarketSegment");
                spMarketSegment.SetSelection(MarketSegment, false);

            }

            if (bundle.ContainsKey("ServicePackage"))
            {
                var ServicePackage = bundle.GetInt("ServicePackage");
                spServicePackage.SetSelection(ServicePackage, false);

            }

        }

        /// <summary>
        ///     重写返回按钮方法
        /// </summary>
        public override void OnBackPressed()
        {
            base.OnBackPressed();
        }

        /// <summary>
        ///     subTradeChannel改变事件
        /// </summary>
        private void spSub_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            try
            {
                // e.Position is the index of the newly chosen sub-trade entry in subList.
                LipSubTradeChannel_SelectionChanged(e.Position);

            }
            catch (Exception ex)
            {

                Log.Exception(ex,"N/A");
            }
        }


        /// <summary>
        /// Takes each label from VALUE and starts every flag at false, so the call-day dialog opens
        /// with nothing checked. An empty list gives zero-length arrays.
        /// </summary>
        private void ParseAppConfToString(ObservableCollection<APPCONF> list)
        {
            int count = list.Count;
            dateBoolean = new bool[count];
            dateStrs = new string[count];
            for (int i = 0; i < count; i++)
            {
                dateStrs[i] = list[i].VALUE;
                dateBoolean[i] = false;
            }
        }

        /// <summary>
        /// Posting to the main looper keeps the list and adapter changes on the UI thread. An
        /// exception logs and skips SetData, which can leave the lists partly filled.
        /// </summary>
        private void SQLiteBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {

            new Handler(MainLooper).Post(() =>
            {

                try
                {
                    CreateCustomerView = new CUSTOMERSVIEW();
                    TradeChannelList = new DAL_CUSTOMER().SearchTradeChannelList();
                    CreateCustomerView.TradeChannelList = TradeChannelList;
                    // The selection is matched against SUBTRADECHANNEL of the fresh model, and
                    // index 0 is the fallback. SingleOrDefault throws when two rows match, and [0]
                    // throws on an empty list; the catch below handles both.
                    PRODUCTCONFIGVIEW selectedTrad = TradeChannelList.Where(t => t.CodeValue == CreateCustomerView.SUBTRADECHANNEL).SingleOrDefault();
                    tradeList.AddRange(_customerUtil.ParseProToString(TradeChannelList));
                    if (selectedTrad != null)
                    {
                        CreateCustomerView.SelectedTradeChannel = selectedTrad;
                    }
                    else
                    {
                        CreateCustomerView.SelectedTradeChannel = TradeChannelList[0];
                    }
                    SubTradeChannelList = new DAL_CUSTOMER().SearchSubTradeChannelList();
                    CreateCustomerView.SubTradeChannelList = SubTradeChannelList;
                    PRODUCTCONFIGVIEW selectedSub = SubTradeChannelList.Where(t => t.CodeValue == CreateCustomerView.SUBTRADECHANNEL).SingleOrDefault();
                    subList.AddRange(_customerUtil.ParseProToString(SubTradeChannelList));
                    if (selectedSub != null)
                    {
                        CreateCustomerView.SelectedSubTradeChannel = selectedSub;
                    }
                    else
                    {
                        CreateCustomerView.SelectedSubTradeChannel = SubTradeChannelList[0];
                    }
                    // The call-day rows give both the dialog arrays and VisitDateList. The
                    // selected list starts empty.
                    var list = new AppConfDAL().SelectCallDay();
                    ParseAppConfToString(list);
                    CreateCustomerView.VisitDateList = list;
                    var selectedList = new List<APPCONF>();
                    CreateCustomerView.SelectedVisitDateList = selectedList;

                    //Populate Market Segment
                    CreateCustomerView.MarketSegmentList = new DAL_CFGMOBILE().GetConfigParameterByCategory("MarketSegment").ToList();
                    foreach (var type in CreateCustomerView.MarketSegmentList)
                    {
                        marketSegmentList.Add(type.CodeDesc);
                    }

                    //Populate Service Package
                    CreateCustomerView.ServicePackageList = new DAL_CFGMOBILE().GetConfigParameterByCategory("ServicePackage").ToList();
                    foreach (var type in CreateCustomerView.ServicePackageList)
                    {
                        servicePackageList.Add(type.CodeDesc);
                    }

                    // Runs last, once all four string lists are complete.
                    SetData();
                }
                catch(Exception ex)
                {

                    Log.Exception(ex,"N/A");
                }
            });
        }

        /// <summary>
        /// Rebuilds the call-date text from SelectedVisitDateList. With "Mon" and "Tue" the text
        /// becomes "Mon,Tue," and then "Mon,Tue". An empty list leaves the text empty.
        /// </summary>
        private void SQLiteBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            new Handler(MainLooper).Post(() =>
            {
                try
                {
                    tvCallDate.Text = string.Empty;
                    if (CreateCustomerView.SelectedVisitDateList != null)
                    {
                        foreach (APPCONF item in CreateCustomerView.SelectedVisitDateList)
                        {
                            tvCallDate.Text += item.VALUE + ",";
                        }
                        if (!tvCallDate.Text.Equals(string.Empty))
                        {
                            tvCallDate.Text = tvCallDate.Text.Substring(0, tvCallDate.Text.Length - 1);
                        }
                    }
                    ProgressUtil.DismissProgressDialog(_pd);
                }
                catch (Exception ex)
                {

                    Log.Exception(ex,"N/A");
                }
            });
        }

        /// <summary>
        ///     联动下拉框
        /// </summary>
        private void LipSubTradeChannel_SelectionChanged(int position)
        {
            string strSelect = "";
            string SubTradeChannelCode = _customerUtil.GetCode((string)spSub.GetItemAtPosition(position), SubTradeChannelList);
            if (SubTradeChannelCode != null)
            {
                CreateCustomerView.SUBTRADECHANNEL = SubTradeChannelCode;
                PRODUCTCONFIGVIEW autoTradeChannel = new DAL_CUSTOMER().SearchTradeChannelBySubTradeChannelCode(SubTradeChannelCode);
                if (autoTradeChannel != null)
                {
                    // SingleOrDefault throws if two trade channels share that CodeValue.
                    PRODUCTCONFIGVIEW model = TradeChannelList.Where(t => t.CodeValue == autoTradeChannel.CodeDesc).SingleOrDefault();
                    if (model != null)
                    {
                        CreateCustomerView.SelectedTradeChannel = model;
                        CreateCustomerView.TRADECHANNEL = model.CodeValue;
                        strSelect = model.CodeDesc;
                    }
                    else
                    {
                        CreateCustomerView.SelectedTradeChannel = TradeChannelList.ElementAt(0);
                        CreateCustomerView.TRADECHANNEL = TradeChannelList.ElementAt(0).CodeValue;
                        // Fallback uses CodeValue, not CodeDesc, as the text to select in the
                        // spinner. When those differ, GetTradePosition gets a value that is not in
                        // tradeList.
                        strSelect = TradeChannelList.ElementAt(0).CodeValue;
                    }

                    
                    // GetTradePosition turns the text into an index in tradeList for the disabled
                    // trade spinner.
                    spTrade.SetSelection(_customerUtil.GetTradePosition(strSelect, tradeList));

                }
            }

        }

        /// <summary>
        ///     提交数据，保存或者修改
        /// </summary>
        private void SetCustomerViewData()
        {
            // Name and contact fields are copied untrimmed, and the address fields are trimmed.
            // VISITDATE comes from the Tag of tvCallDate, not its text, so it is null if no date
            // was ever picked.
            CreateCustomerView.NAME = etName.Text;
            CreateCustomerView.ADDRESS_LINE = etAddress.Text;
            CreateCustomerView.VISITDATE = (string)tvCallDate.Tag;
            CreateCustomerView.CONTACTFIRSTNAME = etFirstName.Text;
            CreateCustomerView.CONTACTLASTNAME = etLastName.Text;
            CreateCustomerView.CONTACTMOBILE = etMobile.Text;
            CreateCustomerView.CONTACTTEL = etTelephone.Text;
            // IDENTITY2 holds the latitude text and IDENTITY1 holds the longitude text, exactly as
            // displayed.
            CreateCustomerView.IDENTITY2 = tvLat.Text;
            CreateCustomerView.IDENTITY1 = tvLong.Text;
            CreateCustomerView.HouseNo = etHouseNo.Text.Trim();
            CreateCustomerView.Street = etStreet.Text.Trim();
            CreateCustomerView.Barangay = etBarangay.Text.Trim();
            CreateCustomerView.City = etCity.Text.Trim();
            CreateCustomerView.PostalCode = etPostalCode.Text.Trim();
            CreateCustomerView.TIN = etTin.Text.Trim();

            // SelectedItemPosition indexes the config list because the adapter strings were built
            // in the same order. With an empty list the position is -1, and the indexing throws;
            // btnSave_Click catches that and shows save_fail.
            if (CreateCustomerView.MarketSegmentList != null)
            {
                var itemPosition = spMarketSegment.SelectedItemPosition;
                CreateCustomerView.MarketSegment = CreateCustomerView.MarketSegmentList[itemPosition].CodeValue;
            }

            if (CreateCustomerView.ServicePackageList != null)
            {
                var itemPosition = spServicePackage.SelectedItemPosition;
                CreateCustomerView.ServicePackage = CreateCustomerView.ServicePackageList[itemPosition].CodeValue;
            }
        }

        /// <summary>
        /// Saves the form text under the same keys that OnRestoreInstanceState reads. The two
        /// config spinners are saved as positions, and SetData reads those from the bundle passed
        /// to OnCreate. VISITDATE is written only when a tag exists.
        /// </summary>
        protected override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);

            if (outState != null)
            {
                outState.PutString("NAME", etName.Text);
                outState.PutString("ADDRESS_LINE", etAddress.Text);
                if (tvCallDate.Tag !=null)
                {
                    outState.PutString("VISITDATE", (string) tvCallDate.Tag);
                }
                outState.PutString("CONTACTFIRSTNAME", etFirstName.Text);
                outState.PutString("CONTACTLASTNAME", etLastName.Text);
                outState.PutString("CONTACTMOBILE", etMobile.Text);
                outState.PutString("CONTACTTEL", etTelephone.Text);
                outState.PutString("IDENTITY2", tvLat.Text);
                outState.PutString("IDENTITY1", tvLong.Text);
                outState.PutString("HouseNo", etHouseNo.Text.Trim());
                outState.PutString("Street", etStreet.Text.Trim());
                outState.PutString("Barangay", etBarangay.Text.Trim());
                outState.PutString("City", etCity.Text.Trim());
                outState.PutString("PostalCode", etPostalCode.Text.Trim());
                outState.PutString("TIN", etTin.Text.Trim());

                if (CreateCustomerView.MarketSegmentList != null)
                {
                    var itemPosition = spMarketSegment.SelectedItemPosition;
                    outState.PutInt("MarketSegment", itemPosition);
                }

                if (CreateCustomerView.ServicePackageList != null)
                {
                    var itemPosition = spServicePackage.SelectedItemPosition;
                    outState.PutInt("ServicePackage", itemPosition);
                }

            }
        }

        /// <summary>
        /// Runs after OnCreate and restores each value only when its key is present. The spinners
        /// are restored separately in SetData, after their adapters exist.
        /// </summary>
        protected override void OnRestoreInstanceState(Bundle savedInstanceState)
        {
            base.OnRestoreInstanceState(savedInstanceState);

            if (savedInstanceState != null)
            {

                if (savedInstanceState.ContainsKey("NAME"))
                {
                    etName.Text = savedInstanceState.GetString("NAME");
                }
                if (savedInstanceState.ContainsKey("ADDRESS_LINE"))
                {
                    etAddress.Text = savedInstanceState.GetString("ADDRESS_LINE");
                }
                if (savedInstanceState.ContainsKey("VISITDATE"))
                {
                    tvCallDate.Tag = savedInstanceState.GetString("VISITDATE");
                }
                if (savedInstanceState.ContainsKey("CONTACTFIRSTNAME"))
                {
                    etFirstName.Text = savedInstanceState.GetString("CONTACTFIRSTNAME");
                }
                if (savedInstanceState.ContainsKey("CONTACTLASTNAME"))
                {
                    etLastName.Text = savedInstanceState.GetString("CONTACTLASTNAME");
                }
                if (savedInstanceState.ContainsKey("CONTACTMOBILE"))
                {
                    etMobile.Text = savedInstanceState.GetString("CONTACTMOBILE");
                }
                if (savedInstanceState.ContainsKey("CONTACTTEL"))
                {
                    etTelephone.Text = savedInstanceState.GetString("CONTACTTEL");
                }
                if (savedInstanceState.ContainsKey("IDENTITY2"))
                {
                    tvLat.Text = savedInstanceState.GetString("IDENTITY2");

                }
                if (savedInstanceState.ContainsKey("IDENTITY1"))
                {
                    tvLong.Text = savedInstanceState.GetString("IDENTITY1");

                }
                if (savedInstanceState.ContainsKey("HouseNo"))
                {
                    etHouseNo.Text = savedInstanceState.GetString("HouseNo");

                }

                if (savedInstanceState.ContainsKey("Street"))
                {
                    etStreet.Text = savedInstanceState.GetString("Street");
                }

                if (savedInstanceState.ContainsKey("Barangay"))
                {
                    etBarangay.Text = savedInstanceState.GetString("Barangay");
                }

                if (savedInstanceState.ContainsKey("City"))
                {
                    etCity.Text = savedInstanceState.GetString("City");
                }

                if (savedInstanceState.ContainsKey("PostalCode"))
                {
                    etPostalCode.Text = savedInstanceState.GetString("PostalCode");
                }

                if (savedInstanceState.ContainsKey("TIN"))
                {
                    etTin.Text = savedInstanceState.GetString("TIN");
                }

            }
        }

        /// <summary>
        ///     点击保存按钮调用
        /// </summary>
        private void btnSave_Click()
        {
            try
            {
                SetCustomerViewData();
                if (CreateCustomerView!=null && !string.IsNullOrEmpty(CreateCustomerView.CUSTOMER_ID))
                {
                    new DAL_CUSTOMER().DeleteCustomerContact(CreateCustomerView);
                    SyncDataQueue.Delete(CreateCustomerView.CUSTOMER_ID);
                }

                //Check Customer Name is empty or Contact FirstName
                if (string.IsNullOrEmpty(CreateCustomerView.NAME.Trim()) || string.IsNullOrEmpty(CreateCustomerView.Street.Trim()) || string.IsNullOrEmpty(CreateCustomerView.CONTACTFIRSTNAME.Trim())
                    || string.IsNullOrEmpty(CreateCustomerView.Barangay.Trim()) || string.IsNullOrEmpty(CreateCustomerView.City.Trim()) || string.IsNullOrEmpty(CreateCustomerView.PostalCode.Trim())
                    || string.IsNullOrEmpty(CreateCustomerView.IDENTITY2.Trim()) || string.IsNullOrEmpty(CreateCustomerView.IDENTITY1.Trim()))
                {
                    OnCreateDialog(Resource.String.validationCheckCustomerMandatoryFields).Show();
                    return;
                }

                // The dialog is stored in _pd so that later steps and the catch can dismiss it.
                _pd = ProgressUtil.GetShowingProgressDialog(this, false,
                    Resources.GetString(Resource.String.saving_data));

                string customerid = string.Empty;
                // Every save gets a new GUID and a new customer code, which pairs with the delete
                // above.
                CreateCustomerView.CUSTOMER_ID = Guid.NewGuid().ToString();
                CreateCustomerView.CODE = IDHelper.GenerateCustomerCode();
                if (!string.IsNullOrEmpty(CreateCustomerView.VISITDATE))
                {
                    // Removes trailing commas from the visit dates, so "Mon,Tue," becomes
                    // "Mon,Tue".
                    CreateCustomerView.VISITDATE = CreateCustomerView.VISITDATE.TrimEnd(',');
                }
                new DAL_CUSTOMER().AddCustomerContact(CreateCustomerView);
                // Queuing by customer id lets the record be uploaded by a later sync when the
                // upload below is not attempted.
                SyncDataQueue.Save(SyncDataTypeEnum.CustomerContact, CreateCustomerView.CUSTOMER_ID, string.Empty);

                customerid = CreateCustomerView.CUSTOMER_ID;
                ProgressUtil.DismissProgressDialog(_pd);
                // Offline, the record stays local and queued. Closing the dialog returns Canceled
                // and finishes the screen.
                if (!IsNetworkAvailable())
                {
                    var dialog = new SFADialog(this);
                    dialog.SetTitle(Resource.String.alert);
                    dialog.SetMessage(Resource.String.add_network_fail);
                    dialog.SetNegativeButton(Resource.String.ok, (sender1, e1) =>
                    {
                        SetResult(Result.Canceled);
                        Finish();
                    });
                    dialog.Create().Show();
                }
                else
                {
                    UploadToService(customerid);

                }
            }
            catch(Exception ex)
            {

                OnCreateDialog(Resource.String.save_fail).Show();
                ProgressUtil.DismissProgressDialog(_pd);
                Log.Exception(ex,"N/A");
            }
        }
        /// <summary>
        /// Replaces the saving dialog with an uploading one and registers the sync handlers before
        /// anything starts, so the end event reaches this activity. A nonempty key uploads only
        /// that customer; an empty key runs a normal sync that downloads customers. A true result
        /// means only that the sync was started; the outcome arrives through SyncEndEvent.
        /// </summary>
        public bool UploadToService(string keyvalue)
        {
            try
            {
                ProgressUtil.DismissProgressDialog(_pd);
                _pd = ProgressUtil.GetShowingProgressDialog(this, false, Resources.GetString(Resource.String.uploading));
                RegisterSyncEvent();

                SyncConfig config = new SyncConfig();
                config.LoadConfig();
                SFASync.Config = config;

                if (!string.IsNullOrEmpty(keyvalue))
                {
                    config.SYNC_MODE = SyncMode.OnlyUpload;
                    SFASync.SingleUpload(keyvalue, SyncDataTypeEnum.CustomerContact);
                }
                else
                {
                    config.SYNC_MODE = SyncMode.Normal;
                    config.DOWNLOAD_TYPE = DownloadTypeEnum.Customers;

                    SFASync.StartSync();


                }

                return true;
            }
            catch (Exception ex)
            {
                ProgressUtil.DismissProgressDialog(_pd);
                Log.Exception(ex,"N/A");
                return false;
            }
        }

        /// <summary>
        ///     Sync后台线程结束后回调函数
        /// </summary>
        private void SFASync_SyncEndEvent(object sender, EventArgs e)
        {
            isSyncSuccess = (bool)sender;
            new Handler(MainLooper).Post(() =>
            {
                actSyncEnd();
            });
        }

        /// <summary>
        ///     Sync后台线程进度通知
        /// </summary>
        private void SFASync_NotifyEvent(object sender, EventArgs e)
        {
            new Handler(MainLooper).Post(() =>
            {
                ProgressUtil.SetProgressMessage(_pd, sender.ToString());
            });
        }

        /// <summary>
        ///     上传资料结束后调用
        /// </summary>
        private void syncEndDispatcher()
        {
            try
            {
                ReleaseSyncEvent();
                ProgressUtil.DismissProgressDialog(_pd);
                if (!isSyncSuccess)
                {
                    var dialog = new SFADialog(this);
                    dialog.SetTitle(Resource.String.alert);
                    dialog.SetMessage(Resource.String.Modify_fail);

                    dialog.SetNegativeButton(Resource.String.ok, (sender1, e1) =>
                    {
                        SetResult(Result.Canceled);
                        Finish();
                    });
                    dialog.Create().Show();
                    return;
                }
                else
                {
                    var dialog = (SFADialog)OnCreateDialog(Resource.String.save_sucess);
                    dialog.SetPositiveButton(Resource.String.ok, (object sender, EventArgs e) =>
                    {
                        App.IsClickSearchForCustomerManagement = true;
                        new Handler(this.MainLooper).Post(() =>
                        {
                            try
                            {
                                SetResult(Result.Ok);
                                Finish();
                            }
                            catch (System.Exception)
                            {
                                System.Threading.Thread.Sleep(500);
                                OnBackPressed();
                                this.Finish();
                            }
                        });

                    });
                    dialog.Show();
                }
            }
            catch(Exception ex)
            {
                OnCreateDialog(Resource.String.save_fail).Show();
                ProgressUtil.DismissProgressDialog(_pd);
                Log.Exception(ex,"N/A");
            }
            
        }

        /// <summary>
        ///     底部的图标增加事件
        /// </summary>
        private void clickListener(object sender, EventArgs e)
        {
            // Dispatches on the Id of the tapped view. An exception is logged and the tap does
            // nothing.
            try
            {
                var clickedView = sender as View;
                switch (clickedView.Id)
                {
                    case Resource.Id.tvCallDate:
                        // 出访日期选择
                        _customerUtil.ShowCallDateDialog(dateStrs, dateBoolean, tvCallDate, CreateCustomerView.VisitDateList,
                                                            CreateCustomerView);
                        break;
                    case Resource.Id.fl_image_position:
                        // 定位获取经纬度
                        if(GpsModel.Equals("V1"))
                            getPosition();
                        else
                            StartCapture();
                        break;
                }

            }
            catch (Exception ex)
            {

                Log.Exception(ex,"N/A");
            }

        }


        //Get Current location from gps
        private async void getPosition()
        {
            var locator = CrossGeolocator.Current;
            if (!locator.IsGeolocationEnabled)
            { //判断GPS是否开启
                var dialogGps = new SFADialog(this);
                dialogGps.SetTitle(Resource.String.alert);
                dialogGps.SetMessage(Resource.String.the_gps);
                dialogGps.SetNegativeButton(Resource.String.ok, (sender1, e1) =>
                {
                    try
                    {
                        Intent intent = new Intent(global::Android.Provider.Settings.ActionLocationSourceSettings);
                        this.StartActivityForResult(intent, 0);
                    }
                    catch (Exception ex)
                    {

                        Log.Exception(ex,"N/A");
                    }
                });
                dialogGps.Create().Show();
                return;
            }
            tvLat.Text = string.Empty;
            tvLong.Text = string.Empty;

            locator.DesiredAccuracy = 50f;

            // OK retries the whole lookup, and Cancel just closes the alert.
            System.Action<object, EventArgs> okAction = (obj, args) =>
            {
                try
                {
                    getPosition();
                }
                catch (Exception ex)
                {
                    Log.Exception(ex,"N/A");
                }
            };

            System.Action<object, EventArgs> cancelAction = (obj, args) => { };

            // The previous handler is removed before a new one is added, so one error shows a
            // single alert.
            locator.PositionError -= positionErrorHandler;
            positionErrorHandler = (sender, e) => AlertMessage(Resource.String.the_gps_time_out, okAction, cancelAction);
            locator.PositionError += positionErrorHandler;

            bool bRet = false;

            try
            {
                ProgressUtil.DismissProgressDialog(_pd);
                _pd = ProgressUtil.GetShowingProgressDialog(this, false, Resources.GetString(Resource.String.geting_location));
                // MaxGpsTime "30" gives a timeout of 30000 ms.
                var position = await locator.GetPositionAsync(timeoutMilliseconds: (Convert.ToInt32(MaxGpsTime) * 1000));
                bRet = true;

                longitude = position.Longitude;
                latitude = position.Latitude;
            }
            catch (Exception)
            {
                bRet = false;
            }
            finally
            {
                ProgressUtil.DismissProgressDialog(_pd);
            }
            // On failure the alert offers a retry. On success the coordinates are shown with the
            // default ToString, unrounded, unlike the rounding in OnLocationChanged.
            if (!bRet)
            {
                AlertMessage(Resource.String.the_gps_time_out, okAction, cancelAction);
            }
            else
            {
                tvLat.Text = latitude.ToString();
                tvLong.Text = longitude.ToString();
            }



        }

        /// <summary>
        /// Both buttons run actions supplied by the caller; this overload does not set cancelable.
        /// </summary>
        private void AlertMessage(int messageId, System.Action<object,EventArgs> okAction, System.Action<object, EventArgs> cancelAction)
        {
            var dialog = new SFADialog(this);
            dialog.SetTitle(Resource.String.error);
            dialog.SetMessage(messageId);
            dialog.SetNegativeButton(Resource.String.cancel, cancelAction);
            dialog.SetPositiveButton(Resource.String.ok, okAction);
            dialog.Show();
        }

        /// <summary>
        /// Resets the timer state, then starts a provider. When InitializeLocationManager returns
        /// false, GPS is off and it has already shown the settings dialog, so this only dismisses
        /// the progress dialog.
        /// </summary>
        private void StartCapture()
        {
            try
            {
                //展示提示信息
                ProgressUtil.DismissProgressDialog(_pd);
                _pd = ProgressUtil.GetShowingProgressDialog(this, false, Resources.GetString(Resource.String.geting_location));

                //初始化为null
                watcher = null;

                dt = new Java.Util.Timer();
                ForTimer = 0;
                messageCounter = 0;

                bool bRet = false;
                if (watcher == null)
                {
                    //初始化location相关的参数
                    bRet = InitializeLocationManager();
                }
                if(!bRet)
                {
                    ProgressUtil.DismissProgressDialog(_pd);
                    return;
                }
                count++;

                // Runs once per timer tick on the thread of the handler's looper. The comparison
                // is on text, so it matches only when MaxGpsTime is the plain decimal count, for
                // example "30" on the 30th tick. On timeout it stops the updates and the timer,
                // then offers a retry that calls StartCapture again.
                System.Action<Message> doSomething = new System.Action<Message>((Message msg) =>
                {

                    System.Action<object, EventArgs> okAction = (obj, args) =>
                    {
                        try
                        {
                            StartCapture();
                        }
                        catch (Exception ex)
                        {
                            Log.Exception(ex,"N/A");
                        }
                    };


                    ForTimer++;
                    ForTimer.ToString();
                    if (ForTimer.ToString() == MaxGpsTime)
                    {
                        if (watcher != null)
                        {
                            watcher.RemoveUpdates(this);
                            watcher = null;
                        }
                        ProgressUtil.DismissProgressDialog(_pd);

                        dt.Cancel();
                        ForTimer = 0;
                        AlertMessage(Resource.String.the_gps_time_out, okAction);
                    }
                });

                // The Handler binds to the looper of the calling thread, which is the main thread
                // when this runs from a click or from OnActivityResult. The timer starts at once
                // and fires every 1000 ms through the nested Task class.
                dtHeadler = new Handler(doSomething);
                dt.Schedule(new Task(dtHeadler), 0, 1000);
                if (count> 1)
                {
                   ForTimer = 0;
                }

            }
            catch(Exception ex)
            {
                Log.Exception(ex,"N/A");
                throw;
            }
        }


        /// <summary>
        /// Runs on return from the location settings screen; requestCode is not checked. If GPS is
        /// now enabled, it restarts the same path that GpsModel selects; otherwise it does nothing.
        /// </summary>
        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            try
            {
                LocationManager locationManager = (LocationManager)GetSystemService(LocationService);
                if (locationManager.IsProviderEnabled(LocationManager.GpsProvider))
                {
                    if (GpsModel.Equals("V1"))
                        getPosition();
                    else
                        StartCapture();
                }
            }
            catch(Exception ex)
            {
                Log.Exception(ex,"N/A");
            }
        }

        /// <summary>
        /// 初始化Gps或基站对象
        /// </summary>
        /// <returns></returns>
        private bool InitializeLocationManager()
        {
            watcher = (LocationManager)GetSystemService(LocationService);
            if (!watcher.IsProviderEnabled(LocationManager.GpsProvider))
            {
                var dialog = new SFADialog(this);
                dialog.SetTitle(Resource.String.alert);
                dialog.SetMessage(Resource.String.the_gps);
                dialog.SetNegativeButton(Resource.String.ok, (sender1, e1) =>
                {
                    try
                    {
                        Intent intent = new Intent(global::Android.Provider.Settings.ActionLocationSourceSettings);
                        this.StartActivityForResult(intent, 0);
                        watcher = null;
                    }
                    catch (Exception ex)
                    {
                        Log.Exception(ex,"N/A");
                    }
                });
                dialog.Create().Show();
                return false;
            }

            string strProvide = string.Empty;
                
            switch (LocationModel)
            {
                case LocationModelEnum.Precision:
                    if (IsNetworkAvailable())
                    {
                        strProvide = watcher.GetProvider(LocationManager.NetworkProvider).Name;
                    }
                    else
                    {
                        strProvide = watcher.GetProvider(LocationManager.GpsProvider).Name;
                    }
                    break;
                case LocationModelEnum.GPS:
                    strProvide = watcher.GetProvider(LocationManager.GpsProvider).Name;
                    break;
                case LocationModelEnum.Network:
                    strProvide = watcher.GetProvider(LocationManager.GpsProvider).Name;
                    break;
                default:
                    if (IsNetworkAvailable())
                    {
                        strProvide = watcher.GetProvider(LocationManager.NetworkProvider).Name;
                    }
                    else
                    {
                        strProvide = watcher.GetProvider(LocationManager.GpsProvider).Name;
                    }
                    break;
            }

            // A zero minimum time and zero minimum distance ask for updates as soon as possible.
            // OnLocationChanged removes the listener on its first call, so only one fix is taken.
            watcher.RequestLocationUpdates(strProvide, 0, 0, this);
            return true;
        }

        /// <summary>
        /// The first fix stops updates and dismisses the dialog. If ForTimer's text equals
        /// App.GPSMaxTime, the fix is treated as a timeout. Otherwise the coordinates are rounded
        /// to five decimals through invariant text, so 121.0437289 becomes "121.04373" and then
        /// 121.04373. A null location keeps the previous values but still counts as success.
        /// </summary>
        public void OnLocationChanged(Location location)
        {
            try
            {
                if (watcher != null)
                {
                    watcher.RemoveUpdates(this);
                    watcher = null;
                }
                ProgressUtil.DismissProgressDialog(_pd);

                bool bRet = false;
                if (ForTimer.ToString() == App.GPSMaxTime)
                {
                    if (dt != null)
                    {
                        dt.Cancel();
                    }
                    ForTimer = 0;
                    bRet = false;
                }
                else
                {
                    if (location != null)
                    {

                        longitude = double.Parse(location.Longitude.ToString("0.00000", NumberFormatInfo.InvariantInfo), NumberFormatInfo.InvariantInfo);
                        latitude = double.Parse(location.Latitude.ToString("0.00000", NumberFormatInfo.InvariantInfo), NumberFormatInfo.InvariantInfo);
                    }
                    bRet = true;
                    if (dt != null)
                    {
                        dt.Cancel();
                    }
                }

                if (!bRet)
                {

                    System.Action<object, EventArgs> okAction = (obj, args) =>
                    {
                        StartCapture();
                    };

                    AlertMessage(Resource.String.the_gps_time_out, okAction);
                }
                else
                {
                    tvLat.Text = latitude.ToString();
                    tvLong.Text = longitude.ToString();
                }
            }
            catch(Exception ex)
            {
                Log.Exception(ex,"N/A");
                throw;
            }
        }

        /// <summary>
        /// These callbacks are required by ILocationListener and do nothing here.
        /// </summary>
        public void OnProviderDisabled(string provider)
        {
        }

        public void OnProviderEnabled(string provider)
        {
        }

        public void OnStatusChanged(string provider, Availability status, Bundle extras)
        {
        }

        //抓取位置信息
        private void Capture()
        {
            try
            {
                if (watcher != null)
                {
                    //获取Gps或基站位置信息
                    InitializeLocationManager();

                }
            }
            catch(Exception ex)
            {
                Log.Exception(ex,"N/A");
                throw;
            }
        }


        /// <summary>
        /// This overload cannot be dismissed by tapping outside it. Cancel closes it and shows the
        /// last coordinates only when either one is nonzero, so 0,0 counts as no fix.
        /// </summary>
        private void AlertMessage(int messageId, System.Action<object, EventArgs> okAction)
        {
            var builder = new SFADialog(this);
            builder.SetTitle(Resource.String.error);
            builder.SetMessage(messageId);
            builder.SetCancelable(false);
            builder.SetPositiveButton(Resource.String.ok, okAction);
            builder.SetNegativeButton(Resource.String.cancel, (obj, args) =>
            {
                builder.Dismiss();
                if(latitude != 0 || longitude !=0)
                {

                    tvLat.Text = latitude.ToString();
                    tvLong.Text = longitude.ToString();
                }
            });
            builder.Show();
        }

        /// <summary>
        /// On each timer run, posts an empty message with what = 0 to the handler, moving work from
        /// the timer thread to the handler's looper.
        /// </summary>
        public class TimeTask : TimerTask
        {
            private Handler handler;

            public TimeTask(Handler handler)
            {
                this.handler = handler;
            }

            public override void Run()
            {
                handler.SendEmptyMessage(0);
            }
        }

        /// <summary>
        /// Same as TimeTask, but logs and rethrows failures. Inside this class the nested type
        /// takes precedence over the Task alias from the using directives, so StartCapture creates
        /// this class.
        /// </summary>
        public class Task : TimerTask
        {
            private Handler handler;

            public Task(Handler handler)
            {
                this.handler = handler;
            }

            public override void Run()
            {
                try
                {
                    handler.SendEmptyMessage(0);
                }
                catch (Exception ex)
                {
                    Log.Exception(ex,"N/A");
                    throw;
                }
            }
        }


        /// <summary>
        /// Removes before adding so repeated uploads never subscribe twice. Delegates built from
        /// the same instance method compare equal, so removal with a new EventHandler works.
        /// </summary>
        private void RegisterSyncEvent()
        {
            SFASync.SyncEndEvent -= new EventHandler(SFASync_SyncEndEvent);
            SFASync.NotifyEvent -= new EventHandler(SFASync_NotifyEvent);

            SFASync.SyncEndEvent += new EventHandler(SFASync_SyncEndEvent);
            SFASync.NotifyEvent += new EventHandler(SFASync_NotifyEvent);
        }


        /// <summary>
        /// Called at sync end so the static SFASync events no longer reference this activity.
        /// </summary>
        private void ReleaseSyncEvent()
        {
            SFASync.SyncEndEvent -= new EventHandler(SFASync_SyncEndEvent);
            SFASync.NotifyEvent -= new EventHandler(SFASync_NotifyEvent);
        }
    }
}
