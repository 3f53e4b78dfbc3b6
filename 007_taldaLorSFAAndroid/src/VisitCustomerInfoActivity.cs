/*
 * Shows one customer's details as swipeable pages (basic info, coolers, visit history, AR open
 * items) and starts, or cancels, a visit for that customer. The in-store button runs InStore,
 * which picks a barcode path from configuration (camera scan, hand-held reader or manual reason
 * dialog). That path ends in Store, which checks the chain and then either starts GPS positioning
 * through getPosition or calls StartVisit directly, then opens the task list. StartVisit builds
 * App.VisitInfo and loads the per-visit globals on App, and CancalVisit writes a cancelled visit
 * to the database and sync queue before uploading. When tag is "1", the activity binds the pricing
 * service through a Messenger, asks it to load the customer, and answers message-bus readiness
 * requests, giving up after 10 seconds through HandleMessage. State is shared through static App
 * members (VisitCustomerInfo, BarcodeInfo, VisitInfo, VisitType) that this code both reads and
 * overwrites.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Content;
using Android.Locations;
using Android.Provider;
using Android.Telephony;
using com.telvirel;
using taldaLor.SFA.Android.Utility.Gps;
using taldaLor.SFA.Shared.Model;

using taldaLor.SFA.Shared.DAL;
using taldaLor.SFA.Shared.Utility;
using Java.Util;
using taldaLor.SFA.Shared.Sync;
using Insights = Xamarin.Insights;
using taldaLor.SFA.Android.Src.Visit;
using taldaLor.SFA.Shared.BLL;

using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using ZXing.Mobile;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using Android.Support.V4.View;

using System.Text.RegularExpressions;
using taldaLor.SFA.Android.Src.Customer;
using taldaLor.SFA.Shared.Platform;
using Square.Picasso;

using taldaLor.SFA.Android.Src.Common;
using System.Reflection;

using DSoft.Messaging;
using taldaLor.SFA.Android.Utility;
using taldaLor.SFA.Shared.Utility.Enumeration;
using taldaLor.SFA.Android.Src;

namespace taldaLor.SFA.Android
{
    [Activity(ScreenOrientation = global::Android.Content.PM.ScreenOrientation.Portrait,
       ConfigurationChanges = global::Android.Content.PM.ConfigChanges.KeyboardHidden | global::Android.Content.PM.ConfigChanges.Orientation | global::Android.Content.PM.ConfigChanges.ScreenSize | global::Android.Content.PM.ConfigChanges.LayoutDirection
       )]
    public class VisitCustomerInfoActivity : SFABaseActivity, ILocationListener, BarcodeConnectState, IServiceConnection, global::Android.OS.Handler.ICallback
    {
        /// <summary>
        /// LoadData fills IDENTITY1 and IDENTITY2 here from the customer master fields with those
        /// names, trimmed, so a blank field becomes an empty string.
        /// </summary>
        public taldaLor.SFA.Shared.Model.CONTACTINFOVIEW Contactinfoview = new taldaLor.SFA.Shared.Model.CONTACTINFOVIEW();
        /// <summary>
        /// Request code for the edit-customer screen; OnActivityResult rebuilds every page when
        /// that screen returns Result.Ok.
        /// </summary>
        private const int EditCustomer = 1;
        /// <summary>
        /// Request code for the system location settings screen; OnActivityResult retries
        /// positioning when it returns.
        /// </summary>
        private const int GpsSetting = 0;
        /// <summary>
        /// Read from the "tag" extra, or from saved state. "0" shows the screen in edit mode with
        /// the visit buttons hidden, and "1" also binds the pricing service and message-bus
        /// handler. InitPage and BarcodeRead call tag.Equals, so a non-null value is expected.
        /// </summary>
        string tag = string.Empty;
        private Button btnInStore;
        private Button btnPhoneOrder;
        private Button btnMap;
        private Button btnEdit;
        /// <summary>
        /// Coordinates of the current fix. getPosition resets them to 0, OnLocationChanged sets
        /// them rounded to five decimals, and StartVisit copies them into the visit as strings.
        /// </summary>
        private double latitude = 0.0;
        private double longitude = 0.0;
        /// <summary>
        /// Counts one-second timer ticks in StartCapture. It is compared as text with MaxGpsTime to
        /// detect a positioning timeout.
        /// </summary>
        public int ForTimer = 0;
        /// <summary>
        /// Handler used to make the in-store and map buttons clickable again 1000 ms after a tap.
        /// </summary>
        private Handler handle = new Handler();
        /// <summary>
        /// Timer created by StartCapture that fires the tick handler every 1000 ms. It is cancelled
        /// on timeout or on a fix.
        /// </summary>
        private Java.Util.Timer dt;
        /// <summary>
        /// Maximum GPS wait, the GPS model name ("V1", "V2", anything else means V3) and the
        /// interval, all taken from user settings or mobile configuration in InitPage.
        /// </summary>
        string MaxGpsTime = string.Empty;
        string GpsIntervalTime = string.Empty;
        string GpsModel = string.Empty;
        private int messageCounter = 0;
        /// <summary>
        /// Barcode configuration. Enabled and ScanTypeEnum choose the in-store flow in InStore and
        /// the menu items in InitPage.
        /// </summary>
        private BarcodeScanStatus barcodeFlag;
        private LocationModelEnum LocationModel;
        /// <summary>
        /// Blocks a second scan while one is running. It is set when a scan starts and cleared on
        /// cancel, on error, on a failed chain check and at the end of StartVisit.
        /// </summary>
        private bool isScan = false;
        /// <summary>
        /// Single progress dialog shared by service binding, visit writing, GPS capture and sync,
        /// so only one of these messages shows at a time.
        /// </summary>
        private SFADialog _progressDialog;
        private SynclogBLL _synclogBll = new SynclogBLL();
        private DAL_AROpen _dalaropen = new DAL_AROpen();
        private string customer_id;
        private SFAMenu sfa_menu;
        //page
        public ViewPager viewPage;
        private PagerSlidingTabStrip indicator;
        IList<View> pageViews;
        private VisitCustomerPageAdapter vAdp;
        string _strType = string.Empty;
        /// <summary>
        /// Messenger to the bound pricing service, set in OnServiceConnected. prepareCustomer
        /// checks it for null before sending.
        /// </summary>
        public global::Android.OS.Messenger remoteMessenter = null;
        public global::Android.OS.Messenger messenger = null;
        /// <summary>
        /// Created with this activity as its callback, so price-service replies and the readiness
        /// timeout both arrive in HandleMessage.
        /// </summary>
        public global::Android.OS.Handler serviceHandler = null;
        /// <summary>
        /// Event id and index of the pending message-bus readiness request. The empty string and -1
        /// mean that no request is waiting.
        /// </summary>
        string remoteEventId = string.Empty;
        int remoteIndex = -1;
        /// <summary>
        /// Customer CODE sent to the pricing service; prepareCustomer strips its leading zeros.
        /// </summary>
        private string customerRef;
        /// <summary>
        /// Becomes true once the pricing service replies with LoadCustomerCode. Later readiness
        /// requests are then answered at once.
        /// </summary>
        private bool customer_loaded = false;
        MessageBusEventHandler messageEventHandler = null;
        private bool bindResult = false;
        private MobileBarcodeScanner scanner;
        private ObservableCollection<PRODUCTCONFIGVIEW> BarCodeNoScanDataList;
        private ObservableCollection<PRODUCTCONFIGVIEW> BarCodeNoMatchDataList;
        private global::Android.Locations.LocationManager watcher;
        /// <summary>
        /// Incremented on each StartCapture call. From the second call on, ForTimer is reset again
        /// after the timer is scheduled.
        /// </summary>
        private int count;
        /// <summary>
        /// Static, so the last chosen cancel reason index survives across instances of this
        /// activity.
        /// </summary>
        private static int singleCheckedPosition;
        private ObservableCollection<PRODUCTCONFIGVIEW> DataList;
        private SFADialog prepareDialog;
        /// <summary>
        /// Message-bus event id that other screens post to when they ask whether the customer is
        /// loaded in the pricing service.
        /// </summary>
        public const string REQUEST_PREPARE_CUSTOMER_STATE_EVENT_ID = "10001";
        public const string REQUEST_PREPARED_CUSTOMER_ID = "10002";

        /// <summary>
        /// Message code of the readiness timeout, posted to serviceHandler. WAIT_OUTTIME is 10 *
        /// 1000 = 10000 ms.
        /// </summary>
        private const int OUTTIME_WHAT = 1000001;
        private const int WAIT_OUTTIME = 10 * 1000;
        /// <summary>
        /// Resolves the customer from App.CustomerId and restores tag and type, then builds the UI
        /// and connects the scanner service. When tag is "1", it binds the pricing service and
        /// registers the readiness handler on the message bus.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.VisitCustomerInfo);

            // The handler and messenger must exist before bindPriceService, because service
            // replies and delayed timeouts are delivered through them.
            serviceHandler = new global::Android.OS.Handler(this);
            messenger = new global::Android.OS.Messenger(serviceHandler);

            customer_id = App.CustomerId;
            DAL_CUSTOMER _customerDal = new DAL_CUSTOMER();
            // Assumes SearchCustomerInfo returns at least one row; FirstOrDefault on an empty
            // result gives null, and reading CODE then throws.
            this.customerRef = _customerDal.SearchCustomerInfo(customer_id).FirstOrDefault().CODE;

            tag = Intent.GetStringExtra("tag");
            _strType = Intent.GetStringExtra("type");
            // Intent extras win. Saved state is used only when the extra is missing or empty, as
            // after the process was recreated.
            if (bundle != null && string.IsNullOrEmpty(tag))
            {
                if (bundle.ContainsKey("tag"))
                {
                    tag = bundle.GetString("tag");
                }
            }

            if (bundle != null && string.IsNullOrEmpty(_strType))
            {
                if (bundle.ContainsKey("type"))
                {
                    _strType = bundle.GetString("type");
                }
            }
            // Init builds the pages and buttons before the scanner service connects, so barcode
            // reads arriving through BarcodeRead find the fields set.
            Init();
            ConnectScannerService(this);

            if (tag == "1")
            {
                bindPriceService();
                this.messageEventHandler = new MessageBusEventHandler()
                {
                    EventId = REQUEST_PREPARE_CUSTOMER_STATE_EVENT_ID,
                    EventAction = (object sender, MessageBusEvent evet) =>
                    {
                        // The request data is expected as [string event id, int index]; the casts
                        // throw if the sender posts other types.
                        object[] param = evet.Data;
                        this.remoteEventId = (String)param[0];
                        this.remoteIndex = (int)param[1];

                        // If the customer is already loaded, the request is answered at once.
                        // Otherwise it stays pending in remoteEventId and remoteIndex until
                        // HandleMessage sees SUCCESS_CHECK_CUSTOMER or the 10 s timeout.
                        if (customer_loaded)
                        {
                            sendCustomerPraparedMessage(true, remoteIndex);
                        }
                        else
                        {
                            // Arms the 10 s timeout. If the service has not answered by then,
                            // HandleMessage replies false to the pending request.
                            serviceHandler.SendEmptyMessageDelayed(OUTTIME_WHAT, WAIT_OUTTIME);
                        }
                    }
                };
                // Deregistered in OnDestroy under the same tag check, so the lambda does not
                // outlive the activity.
                MessageBus.Default.Register(messageEventHandler);
            }
        }

        /// <summary>
        /// Posts the answer to the event id that asked, with the result and the caller's index. It
        /// then clears the pending request, so a later timeout or load reply does not answer it
        /// twice.
        /// </summary>
        private void sendCustomerPraparedMessage(bool result, int index)
        {
            MessageBus.Default.Post(remoteEventId, this, result, index);
            this.remoteIndex = -1;
            this.remoteEventId = string.Empty;

        }

        /// <summary>
        /// Shows the binding dialog, which OnServiceConnected or OnServiceDisconnected dismisses.
        /// It then binds with AutoCreate, so the service starts if it is not running.
        /// </summary>
        protected void bindPriceService()
        {


            _progressDialog = new SFADialog(this, true);
            _progressDialog.SetMessage("Binding price service......");
            _progressDialog.Show();
            Intent it = new Intent("taldaLor.Pricing.Service");
            // Setting the package makes the intent explicit; Android 5.0 and later refuse to bind
            // services with implicit intents.
            it.SetPackage("taldaLor.Pricing.Service");
            bindResult = this.BindService(it, this, Bind.AutoCreate);
        }

        /// <summary>
        /// Saves tag and type so that OnCreate and OnRestoreInstanceState can recover them when the
        /// intent extras are missing.
        /// </summary>
        protected override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);
            if (outState != null)
            {
                outState.PutString("tag", tag);
                outState.PutString("type", _strType);
            }
        }

        /// <summary>
        /// Restores tag and type from saved state. If tag is "1" and no readiness handler exists
        /// yet, it builds the handler and binds the pricing service again.
        /// </summary>
        protected override void OnRestoreInstanceState(Bundle savedInstanceState)
        {
            base.OnRestoreInstanceState(savedInstanceState);
            if (savedInstanceState != null)
            {
                if (savedInstanceState.ContainsKey("tag"))
                {
                    tag = savedInstanceState.GetString("tag");
                }

                if (savedInstanceState.ContainsKey("type"))
                {
                    _strType = savedInstanceState.GetString("type");
                }
            }

            if (messageEventHandler == null && tag == "1")
            {
                this.messageEventHandler = new MessageBusEventHandler()
                {
                    EventId = REQUEST_PREPARE_CUSTOMER_STATE_EVENT_ID,
                    EventAction = (object sender, MessageBusEvent evet) =>
                    {
                        object[] param = evet.Data;
                        this.remoteEventId = (String)param[0];
                        this.remoteIndex = (int)param[1];

                        if (customer_loaded)
                        {
                            sendCustomerPraparedMessage(true, remoteIndex);
                        }
                        else
                        {
                            serviceHandler.SendEmptyMessageDelayed(OUTTIME_WHAT, WAIT_OUTTIME);
                        }
                    }
                };
                Intent it = new Intent("taldaLor.Pricing.Service");
                it.SetPackage("taldaLor.Pricing.Service");
                this.BindService(it, this, Bind.AutoCreate);
            }
        }

        /// <summary>
        /// Creates a non-cancelable progress dialog, resets the GPS tick count and builds the page;
        /// called once from OnCreate.
        /// </summary>
        private void Init()
        {


            _progressDialog = new SFADialog(this, true);
            _progressDialog.SetCancelable(false);
            ForTimer = 0;
            InitPage();
        }

        /// <summary>
        /// Builds a semicolon-separated "key=value" string stored as VISITVIEW.MOBILE_PLATFORM.
        /// IsAirMode is true only when the AirplaneModeOn setting reads 1, and a missing setting
        /// defaults to 0, giving False.
        /// </summary>
        public string GetPlatFormVersion()
        {
            string strVersion = string.Empty;
            strVersion = string.Format("Mobile Platform={0};Mobile Device UniqueID={1};Mobile OS={2};Mobile Build Version=V{3};IsAirMode={4}",
            "Android", GetDeviceUniqueID(), GetOSVersion(), "4.1.2.9", Settings.System.GetInt(ContentResolver, Settings.System.AirplaneModeOn, 0) == 1);
            return strVersion;
        }

        public string GetVersionNumber()
        {
            try
            {
                System.Reflection.Assembly asm = System.Reflection.Assembly.GetExecutingAssembly();
                string[] nvs = asm.FullName.Split(',');
                return nvs[1].Split('=')[1];
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
                throw;
            }
        }

        public string GetOSVersion()
        {
            return System.Environment.OSVersion.ToString();
        }

        /// <summary>
        /// Reads TelephonyManager.DeviceId for the platform string built by GetPlatFormVersion.
        /// </summary>
        private string GetDeviceUniqueID()
        {
            TelephonyManager telephonyManager = (TelephonyManager)GetSystemService(Context.TelephonyService);
            return telephonyManager.DeviceId;
        }

        /// <summary>
        /// Builds the four pages only when the customer has a detail row. Column i of row 0 lines
        /// up with config field i from "Customer_MasterFields", so both must keep the same order.
        /// Page order is basic info, coolers, visit history, AR open.
        /// </summary>
        private void LoadData(string strCustomerID)
        {

            DAL_CUSTOMER dalCustomer = new DAL_CUSTOMER();
            ObservableCollection<CFGDETAILVIEW> list = dalCustomer.GetConfigDetail("Customer_MasterFields");

            ObservableCollection<string[]> dictDetail = dalCustomer.GetCustomerDetailByConfig(strCustomerID, list);
            if (dictDetail.Count > 0)
            {

                View basicinfoview = LayoutInflater.From(this).Inflate(Resource.Layout.CustomerBasicInfo, null);
                LinearLayout linlay = basicinfoview.FindViewById<LinearLayout>(Resource.Id.LinearLayout1);
                linlay.RemoveAllViews();
                // Each configured field adds a label TextView and a value TextView, so the basic
                // info page shows label/value pairs in config order.
                for (int i = 0; i < list.Count; i++)
                {
                    TextView tv = new TextView(this);
                    tv.Text = list[i].SFADisplayName;
                    tv.SetTextAppearance(this, Resource.Style.xsStyleLabel);
                    TextView tvvalue = new TextView(this);
                    tvvalue.SetTextAppearance(this, Resource.Style.xsStyleLightLabel);
                    switch (list[i].SFAParameterName.ToUpper())
                    {
                        // Joins one day name per route and drops the trailing comma, so routes
                        // giving X and Y show "X,Y". With no routes it shows three spaces to keep
                        // the row's height.
                        case "CALL_DAY":
                            StringBuilder sb2 = new StringBuilder();
                            ObservableCollection<ROUTECUSTOMERSVIEW> routeList = dalCustomer.SearchRouteNumber(strCustomerID);
                            foreach (ROUTECUSTOMERSVIEW item in routeList)
                            {
                                sb2.Append(DateHelper.GetDayOfWeekByRouteNumber(item.ROUTE_NUMBER));
                                sb2.Append(",");
                            }

                            if (sb2.Length > 0)
                            {
                                sb2.Remove(sb2.Length - 1, 1);
                            }
                            tvvalue.Text = string.IsNullOrEmpty(sb2.ToString()) ? "   " : sb2.ToString();
                            break;
                        case "CUSTOMERS.ISCASHCUSTOMER":
                            // Only the exact value "1" means Cash; empty, null or any other value
                            // shows Credit.
                            tvvalue.Text = !string.IsNullOrEmpty(dictDetail[0][i]) && dictDetail[0][i].Equals("1") ? "Cash" : "Credit";
                            break;
                        case "CUSTOMERS.SUBTRADECHANNEL":

                            // The stored code is trimmed before the description lookup, because
                            // padded codes would not match.
                            tvvalue.Text = dalCustomer.SearchSubTradeChannelByCode(dictDetail[0][i].Trim()).CodeDesc;
                            break;
                        case "CUSTOMERS.CUSTOMER_TYPE":
                            tvvalue.Text = dalCustomer.SearchCustomerTypeByCode(dictDetail[0][i].Trim()).CodeDesc;
                            break;
                        case "CUSTOMERS.DELIVERYTYPE":
                            // Maps the code "3D" to "3rd Party" and shows any other delivery type
                            // as its trimmed code.
                            tvvalue.Text = dictDetail[0][i].Trim() == "3D" ? "3rd Party" : dictDetail[0][i].Trim();
                            break;
                        default:
                            // A blank value shows three spaces. IDENTITY1 and IDENTITY2 are
                            // captured trimmed, so in that case they become empty strings.
                            tvvalue.Text = string.IsNullOrEmpty(dictDetail[0][i]) ? "   " : dictDetail[0][i];
                            if (list[i].SFAParameterName.ToUpper().Equals("CUSTOMERS.IDENTITY1"))
                            {
                                Contactinfoview.IDENTITY1 = tvvalue.Text.Trim();
                            }
                            else if (list[i].SFAParameterName.ToUpper().Equals("CUSTOMERS.IDENTITY2"))
                            {
                                Contactinfoview.IDENTITY2 = tvvalue.Text.Trim();
                            }
                            break;
                    }
                    LinearLayout.LayoutParams labelParams = new
                    LinearLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent);
                    // Only the label gets the vertical margin, so the spacing falls between pairs
                    // and not between a label and its value.
                    labelParams.TopMargin = (int)this.Resources.GetDimension(Resource.Dimension.activity_vertical_margin);
                    linlay.AddView(tv, labelParams); ;
                    linlay.AddView(tvvalue);
                }

                // Each page view is tagged with its title string under Resource.Id.Title and
                // appended to pageViews, which the pager adapter wraps.
                basicinfoview.SetTag(Resource.Id.Title, GetString(Resource.String.CustomerBasicInfo));
                pageViews.Add(basicinfoview);


                #region
                ObservableCollection<CtsCustomerCoolerView> CoolerDataList = new DAL_Cooler().GetCustomerCoolers(strCustomerID);

                View coolerView = LayoutInflater.From(this).Inflate(Resource.Layout.VisitNoteLayout, null);
                coolerView.SetTag(Resource.Id.Title, GetString(Resource.String.Cooler));
                pageViews.Add(coolerView);

                ListView coolerListView = coolerView.FindViewById<ListView>(Resource.Id.Lv_visitNote);
                // The cooler adapter keeps a reference to CoolerDataList, so the photo paths
                // filled in later show up after NotifyDataSetChanged.
                DataAdapter<CtsCustomerCoolerView> coolerAdapter = new DataAdapter<CtsCustomerCoolerView>(this, CoolerDataList, (int)PlatformEnum.Android);
                coolerListView.Adapter = coolerAdapter;
                #endregion
                //visitHistory
                #region
                ObservableCollection<VisitNoteVIEW> noteList = new DAL_VISIT().GetVisitNoteByCustomerID(strCustomerID);
                View visitHistoyView = LayoutInflater.From(this).Inflate(Resource.Layout.VisitHistoryLayout, null);
                visitHistoyView.SetTag(Resource.Id.Title, GetString(Resource.String.VisitHistory));

                pageViews.Add(visitHistoyView);

                ListView visitHistoryList = visitHistoyView.FindViewById<ListView>(Resource.Id.Lv_visitHisotry);
                DataAdapter<VisitNoteVIEW> historyAdp = new DataAdapter<VisitNoteVIEW>(this, noteList, (int)PlatformEnum.Android);




                visitHistoryList.Adapter = historyAdp;
                #endregion
                #region
                _tabAR = LayoutInflater.From(this).Inflate(Resource.Layout.AROpen, null);
                _tabAR.SetTag(Resource.Id.Title, GetString(Resource.String.AROpen));
                pageViews.Add(_tabAR);
                // InitARView needs _tabAR set, so it runs only after the AR layout has been
                // inflated.
                InitARView();

                // The adapter is notified once, after all four pages are in the list.
                vAdp.NotifyDataSetChanged();
                #endregion

                #region " get service config "

                // For each cooler with a photo path, it uses the local file if it exists.
                // Otherwise it requests the file by name from the HTTPS file service at the
                // SERVICE_HOST and SERVICE_PORT configured values.
                if (CoolerDataList != null)
                {

                    string host = new AppConfDAL().SelectByKey("SERVICE_HOST").VALUE;
                    string port = new AppConfDAL().SelectByKey("SERVICE_PORT").VALUE;
                    string strDownPicUrl = string.Empty;

                    foreach (CtsCustomerCoolerView cooler in CoolerDataList)
                    {
                        if (!string.IsNullOrEmpty(cooler.CoolerPhotoPath))
                        {
                            string photo = SFAPlatform.Instance.PlatformStorage.GetLocalFilePath(cooler.CoolerPhotoPath);
                            if (SFAPlatform.Instance.PlatformStorage.ExistsFile(cooler.CoolerPhotoPath))
                            {
                                cooler.CoolerPhoto = photo;
                            }
                            else
                            {
                                strDownPicUrl = string.Format("https://{0}:{1}/FileService/AndroidFileService.svc/GetFileByName/{2}", host, port, cooler.CoolerPhotoPath);
                                IRequestCommand commandSingle = new RequestCommand(strDownPicUrl, (result) =>
                                {
                                    try
                                    {
                                        if (result.Result && result.Message != null)
                                        {
                                            string body = result.Message.ToString();
                                            // A body that is empty, or only quotes, means no file;
                                            // nothing is saved and the cooler keeps no photo.
                                            if (body == string.Empty || body.Replace("\"", "") == string.Empty)
                                            {
                                                return;
                                            }

                                            // The body arrives as a quoted string with escaped
                                            // characters; removing the quotes and backslashes
                                            // leaves plain base64 for Convert.FromBase64String.
                                            var responseimage = new MemoryStream(Convert.FromBase64String(body.Replace("\"", "").Replace("\\", "")));
                                            if (!string.IsNullOrEmpty(result.Param))
                                            {
                                                // result.Param carries the photo path set on the
                                                // command below. It names the saved file and finds
                                                // the matching cooler rows.
                                                SFAPlatform.Instance.PlatformStorage.SaveFile(result.Param, responseimage.ToArray());
                                                //download done,then add list item

                                                if (CoolerDataList != null)
                                                {
                                                    foreach (CtsCustomerCoolerView coolerRow in CoolerDataList)
                                                    {
                                                        if (coolerRow.CoolerPhotoPath == result.Param)
                                                        {
                                                            coolerRow.CoolerPhoto = SFAPlatform.Instance.PlatformStorage.GetLocalFilePath(result.Param);
                                                            // Each matching row triggers a refresh posted to the
                                                            // UI thread, because the adapter must be changed
                                                            // there.
                                                            RunOnUiThread(()=> coolerAdapter.NotifyDataSetChanged());
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    catch (System.Exception Ex)
                                    {
                                        Log.Exception(Ex);
                                    }
                                });
                                // Param must be set before the request is sent, because the
                                // callback relies on it to know which photo came back.
                                commandSingle.Param = cooler.CoolerPhotoPath;
                                ClrHttpClient requestSingle = new ClrHttpClient(commandSingle);
                                requestSingle.RequestHttp("post", null, null);
                            }
                        }
                    }
                }


                #endregion

            }
        }



        /// <summary>
        /// Reads configuration, wires the buttons, builds the pager and menu, and sets up the
        /// navigation bar. The pager adapter is created before LoadData fills pageViews, and the
        /// tab strip is bound only after the pages exist.
        /// </summary>
        private void InitPage()
        {
            DAL_CFGMOBILE dalconfigmobile = new DAL_CFGMOBILE();
            bool edit = dalconfigmobile.GetConfigEnabled("Edit_Customer_Enabled");
            this.btnInStore = FindViewById<Button>(Resource.Id.btInStore);
            this.btnPhoneOrder = FindViewById<Button>(Resource.Id.btPhoneOrder);
            this.btnMap = FindViewById<Button>(Resource.Id.btMap);
            this.btnEdit = FindViewById<Button>(Resource.Id.btEdit);

            this.barcodeFlag = new DAL_CFGMOBILE().GetBarcodeConfigEnabled("InStore_BC_Enabled");
            this.LocationModel = new DAL_CFGMOBILE().GetLocationModel("Location_Model");
            // User-chosen GPS values are used only when both the max time and the model are set;
            // otherwise both come from mobile configuration.
            if (!App.UserSetGpsMaxTime.Equals(string.Empty) && !App.UserSetGpsModel.Equals(string.Empty))
            {
                this.MaxGpsTime = App.UserSetGpsMaxTime;
                this.GpsModel = App.UserSetGpsModel;
            }
            else
            {
                this.MaxGpsTime = new DAL_CFGMOBILE().GetMaxGpsTime("GPSMaxTime");
                this.GpsModel = dalconfigmobile.GetGPSModel("GPS_Model");
            }

            this.GpsIntervalTime = new DAL_CFGMOBILE().GetGPSIntervalTime("GPSIntervalTime");

            if (this.barcodeFlag.Enabled)
            {

                // The in-store label is the same in every case. HandHeld enables the button only
                // once an in-store barcode exists, while the other types always enable it. These
                // cases read App.BarcodeInfo, so it must be non-null here.
                switch (this.barcodeFlag.ScanTypeEnum)
                {
                    case ScanTypeEnum.HandHeld:
                        this.btnInStore.Text = GetString(Resource.String.VisitManager_InStore_NoBC);
                        this.btnInStore.Enabled = !string.IsNullOrEmpty(taldaLor.SFA.Shared.Utility.App.BarcodeInfo.INSTORE_SCAN_BARCODE);
                        break;
                    case ScanTypeEnum.InStore:
                    case ScanTypeEnum.Both:
                        if (string.IsNullOrEmpty(taldaLor.SFA.Shared.Utility.App.BarcodeInfo.INSTORE_SCAN_BARCODE))
                        {
                            this.btnInStore.Text = GetString(Resource.String.VisitManager_InStore_NoBC); //InStore_NoBC,change instore to start
                        }
                        else
                        {
                            this.btnInStore.Text = GetString(Resource.String.VisitManager_InStore_NoBC);  //InStore_NoBC,change instore to start
                        }
                        this.btnInStore.Enabled = true;
                        break;
                    default:
                        this.btnInStore.Text = GetString(Resource.String.VisitManager_InStore_NoBC);  //InStore_NoBC,change instore to start
                        this.btnInStore.Enabled = true;
                        break;
                }
            }


            pageViews = new List<View>();
            vAdp = new VisitCustomerPageAdapter(pageViews);
            viewPage = FindViewById<ViewPager>(Resource.Id.Vv_visitPage);
            viewPage.Adapter = vAdp;
            indicator = FindViewById<PagerSlidingTabStrip>(Resource.Id.visit_indicator);

            LoadData(customer_id);

            indicator.setViewPager(viewPage);

            // The menu holds edit (only when Edit_Customer_Enabled), map, and scan (only for
            // HandHeld or Both barcode modes).
            sfa_menu = new SFAMenu(this);
            sfa_menu.ClearItems();
            if (edit)
            {
                sfa_menu.addItem(Resource.Drawable.menu_update, GetString(Resource.String.VisitCustomerInfo_Edit), new EventHandler((sender, e) =>
                {
                    DoEditCustomer();
                }));
            }
            sfa_menu.addItem(Resource.Drawable.menu_map, GetString(Resource.String.VisitCustomerInfo_Map), new EventHandler((sender, e) =>
            {
                DoMap();
            }));
            if (barcodeFlag.Enabled)
            {
                if (barcodeFlag.ScanTypeEnum == ScanTypeEnum.HandHeld || barcodeFlag.ScanTypeEnum == ScanTypeEnum.Both)
                {
                    sfa_menu.addItem(Resource.Drawable.menu_cancelvist, GetString(Resource.String.Call_summary_SCAN), new EventHandler((sender, e) =>
                    {
                        // The scan menu item marks a scan as running and opens the no-scan reason
                        // dialog directly.
                        isScan = true;
                        ScanTimeOut();
                    }));
                }
            }

            sfa_menu.MenuWidth = (int)this.Resources.GetDimension(Resource.Dimension.size_130_dip);
            UserControls.SFANavigationBar nvBar = FindViewById<UserControls.SFANavigationBar>(Resource.Id.edit_navigationbar);
            nvBar.BackClick += (object sender, EventArgs e) =>
          {
              this.Finish();
          };

            // In edit mode the nav bar's next button opens the editor, shown only if editing is
            // enabled, and all visit buttons are hidden. Otherwise it opens the menu under the
            // right image.
            if (tag.Equals("0"))
            {
                nvBar.NextImage = this.Resources.GetDrawable(Resource.Drawable.saveresult);
                nvBar.NextClick += delegate
                {
                    DoEditCustomer();
                };
                btnInStore.Visibility = ViewStates.Gone;
                btnPhoneOrder.Visibility = ViewStates.Gone;
                btnMap.Visibility = ViewStates.Gone;
                btnEdit.Visibility = ViewStates.Gone;
                nvBar.NextButtonVisible = edit; //控制修改按钮是否配置可用
            }
            else
            {
                nvBar.NextClick += delegate
                {
                    sfa_menu.Show(nvBar.rightImg);
                };
                btnInStore.Visibility = ViewStates.Visible;
                btnPhoneOrder.Visibility = ViewStates.Visible;
                btnMap.Visibility = ViewStates.Visible;
                btnEdit.Visibility = ViewStates.Gone;

                // For VISITTYPE "06" or "16", the map button is hidden and the remaining two
                // buttons are re-laid out with wrap-content sizes, the phone order button with a
                // 10 px left margin.
                if (App.VisitCustomerInfo.VISITTYPE.Equals("06")
                    || App.VisitCustomerInfo.VISITTYPE.Equals("16"))
                {
                    btnMap.Visibility = ViewStates.Gone;
                    btnInStore.LayoutParameters = new LinearLayout.LayoutParams(global::Android.Views.ViewGroup.LayoutParams.WrapContent, global::Android.Views.ViewGroup.LayoutParams.WrapContent);
                    btnInStore.RequestLayout();
                    LinearLayout.LayoutParams param2 = new LinearLayout.LayoutParams(global::Android.Views.ViewGroup.LayoutParams.WrapContent, global::Android.Views.ViewGroup.LayoutParams.WrapContent);
                    param2.LeftMargin = 10;
                    btnPhoneOrder.LayoutParameters = param2;
                    btnPhoneOrder.RequestLayout();
                }

                // Once an in-store barcode has been captured, the in-store and phone order buttons
                // are forced visible.
                if (App.BarcodeInfo != null)
                {
                    if (!string.IsNullOrEmpty(App.BarcodeInfo.INSTORE_SCAN_BARCODE))
                    {
                        this.btnInStore.Visibility = ViewStates.Visible;

                        this.btnPhoneOrder.Visibility = ViewStates.Visible;
                        btnInStore.LayoutParameters = new LinearLayout.LayoutParams(global::Android.Views.ViewGroup.LayoutParams.WrapContent, global::Android.Views.ViewGroup.LayoutParams.WrapContent);
                        btnInStore.RequestLayout();
                    }

                }
                // PlaceOrder_Enabled has the last word on the phone order button, after the
                // barcode check above.
                bool isPlaceOrderEnabled = dalconfigmobile.GetConfigEnabled("PlaceOrder_Enabled");
                if (!isPlaceOrderEnabled)
                {
                    this.btnPhoneOrder.Visibility = ViewStates.Gone;
                }
            }
            this.btnInStore.Click += delegate
            {
                try
                {
                    if (this.btnInStore != null)
                    {
                        // Turning Clickable off for 1000 ms swallows a second tap, so InStore is
                        // not started twice.
                        this.btnInStore.Clickable = false;
                        handle.PostDelayed(() =>
                        {
                            this.btnInStore.Clickable = true;
                        }, 1000);
                    }
                    InStore();
                }
                catch (Exception ex)
                {
                    Log.Exception(ex);
                }
            };

            this.btnPhoneOrder.Click += delegate
            {
                try
                {
                    PhoneOrder();
                }
                catch (Exception ex)
                {
                    Log.Exception(ex);
                }
            };

            // The map button opens the cancel-visit dialog, with the same 1000 ms guard against
            // double taps.
            this.btnMap.Click += delegate
            {
                if (this.btnMap != null)
                {
                    this.btnMap.Clickable = false;
                    handle.PostDelayed(() =>
                    {
                        this.btnMap.Clickable = true;
                    }, 1000);
                }
                CancalVisit();

            };
        }

        /// <summary>
        /// Needs a visit customer id. For delivery types other than "3D" and "ID", the customer
        /// must have an editable record with a contact id, or a message is shown. It then opens the
        /// editor for result, which OnActivityResult handles.
        /// </summary>
        private void DoEditCustomer()
        {

            if (App.VisitCustomerInfo != null && (!string.IsNullOrEmpty(App.VisitCustomerInfo.CUSTOMER_ID)))
            {
                if (!App.VisitCustomerInfo.DELIVERYTYPE.Trim().Equals("3D")
                    && !App.VisitCustomerInfo.DELIVERYTYPE.Trim().Equals("ID"))
                {

                    ObservableCollection<CUSTOMERSVIEW> list = new DAL_CUSTOMER().SearchEditCustomerInfo(App.VisitCustomerInfo.CUSTOMER_ID);
                    if (list != null && list.Count > 0)
                    {
                        if (string.IsNullOrEmpty(list[0].CONTACTID))
                        {
                            OnCreateDialog(Resource.String.NoContactMesg).Show();
                            return;
                        }
                    }
                    else
                    {
                        OnCreateDialog(Resource.String.NoContactMesg).Show();
                        return;
                    }
                }
                App.CustomerId = this.customer_id;
                Intent intent = new Intent();
                intent.SetClass(this, typeof(Src.Customer.EditCustomerActivity));
                StartActivityForResult(intent, EditCustomer);
            }
        }

        /// <summary>
        /// Opens the route map for the visit customer, passing its id in the "customer_id" extra.
        /// </summary>
        private void DoMap()
        {
            Intent intentMap = new Intent().SetClass(this, typeof(taldaLor.SFA.Android.Src.Visit.RouteSelectionMapActivity));
            intentMap.PutExtra("customer_id", taldaLor.SFA.Shared.Utility.App.VisitCustomerInfo.CUSTOMER_ID);
            this.StartActivity(intentMap);
        }

        /// <summary>
        /// Runs the same gates as InStore: when time tracking is on, a started day and a finished
        /// break are required. Customers whose delivery type is not "DD" need a chain, which is
        /// copied onto App.VisitCustomerInfo. It then starts a phone-order visit without GPS and
        /// opens the task list. Errors are logged, not shown.
        /// </summary>
        private void PhoneOrder()
        {
            try
            {
                bool timeTrackingEnable = new DAL_CFGMOBILE().GetConfigEnabled("TimeTracking_Enabled");
                if (timeTrackingEnable)
                {
                    if (!new DAL_Attendance().hasStartOfDay())
                    {
                        OnCreateDialog(Resource.String.HasNoStartYourDay).Show();
                        return;
                    }
                    if (!new DAL_Attendance().hasFinishedBreak())
                    {
                        OnCreateDialog(Resource.String.HasNoFinishedBreak).Show();
                        return;
                    }
                }



                if (!App.VisitCustomerInfo.DELIVERYTYPE.Trim().Equals("DD"))
                {
                    CHAINSVIEW chains = new DAL_CUSTOMER().SearchChains(App.VisitCustomerInfo.CUSTOMER_ID);
                    if (chains == null)
                    {
                        OnCreateDialog(Resource.String.CustomerNochain).Show();
                        return;
                    }
                    App.VisitCustomerInfo.CHAINS_ID = chains.CHAINS_ID;
                    App.VisitCustomerInfo.CHAINS_DESCRIPTION = chains.DESCRIPTION;
                }
                VisitTypeEnum visitType = VisitTypeEnum.OnRoutePhoneOrder;
                // Any VisitType other than "OffRoute" keeps the on-route default.
                switch (App.VisitType)
                {
                    case "OnRoute":
                        visitType = VisitTypeEnum.OnRoutePhoneOrder;
                        break;

                    case "OffRoute":
                        visitType = VisitTypeEnum.OffRoutePhoneOrder;
                        break;
                }
                this.StartVisit("PhoneOrder", visitType, false);
                App.CallType = "PhoneOrder";
                this.StartActivity(new Intent().SetClass(this, typeof(Src.Visit.TaskList)));
            }
            catch (System.Exception Ex)
            {
                taldaLor.SFA.Shared.Utility.Log.Exception(Ex);
            }
        }

        /// <summary>
        /// Sets up a full-screen camera scan with a 15-second timeout; MobileBarcodeScanner.TimeOut
        /// is static, so it applies to every scanner. The call returns without scanning while
        /// isScan is set. Any exception is logged and closes the activity.
        /// </summary>
        private async void ScanBarCode()
        {
            try
            {
                this.scanner = new MobileBarcodeScanner(this);
                this.scanner.UseCustomOverlay = false;

                MobileBarcodeScanner.TimeOut = 15;
                this.scanner.TopText = "";
                this.scanner.BottomText = "";

                //Start scanning
                if (isScan)
                    return;
                isScan = true;
                var result = await this.scanner.Scan();
                this.HandleScanResult(result);
            }
            catch (Exception ex)
            {
                taldaLor.SFA.Shared.Utility.Log.Exception(ex);
                Finish();
            }

        }


        /// <summary>
        /// A timed-out scan opens the no-scan reason dialog. A scan with text is checked on the
        /// main looper. An empty or cancelled scan clears the stored in-store barcode and the scan
        /// flag, so the user can try again.
        /// </summary>
        private void HandleScanResult(ZXing.Result result)
        {
            connectState = this;
            if (scanner.IsTimeOut)
            {
                ScanTimeOut();
                return;
            }

            if (result != null && !string.IsNullOrEmpty(result.Text))
            {

                new Handler(this.MainLooper).Post(() =>
                {
                    try
                    {
                        this.ScanBarcodeSucceed(result.Text);
                    }
                    catch (Exception Ex)
                    {
                        isScan = false;
                        Log.Exception(Ex);
                    }
                });
            }
            else
            {
                new Handler(this.MainLooper).Post(() =>
                {
                    isScan = false;
                    App.BarcodeInfo.INSTORE_SCAN_BARCODE = string.Empty;
                    App.BarcodeInfo = App.BarcodeInfo;
                });
            }
        }

        /// <summary>
        /// Shows a timeout toast and loads the NOSCAN_REASON list. The reason dialog appears only
        /// when that list has items, with the first item preselected. Confirm records the scan time
        /// and the chosen CodeValue, then continues with Store; Cancel only clears isScan.
        /// </summary>
        private void ScanTimeOut()
        {
            Toast.MakeText(this, GetString(Resource.String.Call_summary_Scan_TimeOut), ToastLength.Long).Show();

            BarCodeNoScanDataList = new DAL_CFGMOBILE().GetConfigParameterByCategory("NOSCAN_REASON");
            if (BarCodeNoScanDataList != null && BarCodeNoScanDataList.Count > 0)
            {
                SFADialog dialog = new SFADialog(this);
                string[] content = new string[BarCodeNoScanDataList.Count];
                for (int i = 0; i < BarCodeNoScanDataList.Count; i++)
                {
                    content[i] = BarCodeNoScanDataList[i].CodeDesc;
                }
                dialog.SetTitle(this.GetString(Resource.String.Call_summary_Scan_NoMainResult));

                if (string.IsNullOrEmpty(App.BarcodeInfo.INBARCODE_NOSCAN_REASON))
                {
                    dialog.SetSingleChoiceItems(content, 0, null);
                }
                else
                {
                    dialog.SetSingleChoiceItems(content, 0, null);
                }

                dialog.SetNegativeButton(this.GetString(Resource.String.Cancel), (object s, EventArgs args) =>
                {
                    isScan = false;
                    dialog.Dismiss();
                });

                dialog.SetPositiveButton(this.GetString(Resource.String.Confirm), (object s, EventArgs args) =>
                {
                    try
                    {
                        // SingleCheckedPosition indexes the reason list, and the preselection of
                        // item 0 means a choice always exists unless the dialog reports otherwise.
                        taldaLor.SFA.Shared.Model.PRODUCTCONFIGVIEW model = BarCodeNoScanDataList[dialog.SingleCheckedPosition];
                        App.BarcodeInfo.INSTORE_SCAN_TIME = DateTime.Now.ToString(DateUtil.FORMAT_SIMPLE_DATETIME_S);
                        if (model != null)
                        {
                            App.BarcodeInfo.INBARCODE_NOSCAN_REASON = model.CodeValue;
                        }
                        else
                        {
                            App.BarcodeInfo.INBARCODE_NOSCAN_REASON = string.Empty;
                        }

                        App.BarcodeInfo = App.BarcodeInfo;
                        this.Store();
                    }
                    catch (System.Exception Ex)
                    {
                        isScan = false;
                        Log.Exception(Ex);
                    }

                }, false);

                dialog.Show();
            }
        }

        /// <summary>
        /// The scanned text must equal the customer's BARCODE exactly, case included. On a match
        /// the time and barcode are recorded and Store runs. On a mismatch the stored barcode is
        /// cleared and a NOMATCH_REASON dialog asks why, recording the reason before Store.
        /// </summary>
        private void ScanBarcodeSucceed(string barcode)
        {

            if (App.VisitCustomerInfo.BARCODE.Equals(barcode))
            {
                try
                {
                    App.BarcodeInfo.INSTORE_SCAN_TIME = DateTime.Now.ToString(DateUtil.FORMAT_SIMPLE_DATETIME_S); ;
                    App.BarcodeInfo.INSTORE_SCAN_BARCODE = barcode;
                    App.BarcodeInfo = App.BarcodeInfo;

                    this.Store();
                }
                catch (Exception Ex)
                {
                    isScan = false;

                    Log.Exception(Ex);
                }
            }
            else
            {
                App.BarcodeInfo.INSTORE_SCAN_BARCODE = string.Empty;
                App.BarcodeInfo = App.BarcodeInfo;
                Toast.MakeText(this, GetString(Resource.String.Call_summary_Scan_NoMAtchBarcode), ToastLength.Long).Show();

                BarCodeNoMatchDataList = new DAL_CFGMOBILE().GetConfigParameterByCategory("NOMATCH_REASON");
                if (BarCodeNoMatchDataList != null && BarCodeNoMatchDataList.Count > 0)
                {
                    SFADialog dialog = new SFADialog(this);
                    string[] content = new string[BarCodeNoMatchDataList.Count];
                    for (int i = 0; i < BarCodeNoMatchDataList.Count; i++)
                    {
                        content[i] = BarCodeNoMatchDataList[i].CodeDesc;
                    }
                    dialog.SetTitle(this.GetString(Resource.String.Call_summary_Scan_NoMatchResult));
                    if (string.IsNullOrEmpty(App.BarcodeInfo.INBARCODE_NOMATCH_REASON))
                    {
                        dialog.SetSingleChoiceItems(content, 0, null);
                    }
                    else
                    {
                        dialog.SetSingleChoiceItems(content, 0, null);
                    }

                    dialog.SetNegativeButton(this.GetString(Resource.String.Cancel), (object s, EventArgs args) =>
                    {
                        isScan = false;
                        dialog.Dismiss();
                    });

                    dialog.SetPositiveButton(this.GetString(Resource.String.Confirm), (object s, EventArgs args) =>
                    {
                        try
                        {
                            taldaLor.SFA.Shared.Model.PRODUCTCONFIGVIEW model = BarCodeNoMatchDataList[dialog.SingleCheckedPosition];
                            App.BarcodeInfo.INSTORE_SCAN_TIME = DateTime.Now.ToString(DateUtil.FORMAT_SIMPLE_DATETIME_S);
                            if (model != null)
                            {
                                App.BarcodeInfo.INBARCODE_NOMATCH_REASON = model.CodeValue;
                            }
                            else
                            {
                                App.BarcodeInfo.INBARCODE_NOMATCH_REASON = string.Empty;
                            }

                            App.BarcodeInfo = App.BarcodeInfo;
                            this.Store();
                        }
                        catch (System.Exception Ex)
                        {
                            isScan = false;
                            Log.Exception(Ex);
                        }

                    }, false);

                    dialog.Show();
                }
            }
        }

        /// <summary>
        /// Time-tracking gates come first. With barcodes enabled: HandHeld goes straight to Store,
        /// since reader input arrives through BarcodeRead. InStore and Both open the camera until a
        /// barcode exists, then go to Store. Any other scan type does nothing. With barcodes
        /// disabled and Manual, a reason dialog is shown unless a barcode or no-scan reason is
        /// already stored. Every other setup goes to Store.
        /// </summary>
        private void InStore()
        {
            try
            {
                bool timeTrackingEnable = new DAL_CFGMOBILE().GetConfigEnabled("TimeTracking_Enabled");
                if (timeTrackingEnable)
                {
                    if (!new DAL_Attendance().hasStartOfDay())
                    {
                        OnCreateDialog(Resource.String.HasNoStartYourDay).Show();
                        return;
                    }
                    if (!new DAL_Attendance().hasFinishedBreak())
                    {
                        OnCreateDialog(Resource.String.HasNoFinishedBreak).Show();
                        return;
                    }
                }
                if (this.barcodeFlag != null && this.barcodeFlag.Enabled)
                {
                    switch (this.barcodeFlag.ScanTypeEnum)
                    {
                        case ScanTypeEnum.HandHeld:
                            this.Store();
                            break;
                        case ScanTypeEnum.Both: 
                        case ScanTypeEnum.InStore:
                            if (string.IsNullOrEmpty(App.BarcodeInfo.INSTORE_SCAN_BARCODE))
                                this.ScanBarCode();
                            else
                                this.Store();
                            this.btnInStore.Enabled = true;
                            break;
                    }
                }
                else if (this.barcodeFlag != null && !this.barcodeFlag.Enabled && this.barcodeFlag.ScanTypeEnum == ScanTypeEnum.Manual)
                {
                    // The manual path creates App.BarcodeInfo when it is null, because the checks
                    // and the dialog below write into it.
                    if (App.BarcodeInfo == null)
                        App.BarcodeInfo = new BarcodeInfo();

                    if (string.IsNullOrEmpty(App.BarcodeInfo.INSTORE_SCAN_BARCODE) && string.IsNullOrEmpty(App.BarcodeInfo.INBARCODE_NOSCAN_REASON))
                    {
                        BarCodeNoScanDataList = new DAL_CFGMOBILE().GetConfigParameterByCategory("NOSCAN_REASON");
                        BarCodeNoMatchDataList = new DAL_CFGMOBILE().GetConfigParameterByCategory("NOMATCH_REASON");
                        // Union merges both reason lists and drops entries that PRODUCTCONFIGVIEW
                        // equality treats as the same. Whichever list the pick came from, it is
                        // saved as the no-scan reason.
                        List<PRODUCTCONFIGVIEW> UnionItems = BarCodeNoScanDataList.Union(BarCodeNoMatchDataList).ToList();

                        SFADialog dialog = new SFADialog(this);
                        string[] content = new string[UnionItems.Count()];
                        for (int i = 0; i < UnionItems.Count(); i++)
                        {
                            content[i] = UnionItems[i].CodeDesc;
                        }
                        dialog.SetTitle(this.GetString(Resource.String.Call_summary_handheld_NoMainResult));

                        if (string.IsNullOrEmpty(App.BarcodeInfo.INBARCODE_NOSCAN_REASON))
                        {
                            dialog.SetSingleChoiceItems(content, 0, null);
                        }
                        else
                        {
                            dialog.SetSingleChoiceItems(content, 0, null);
                        }

                        dialog.SetNegativeButton(this.GetString(Resource.String.Cancel), (object s, EventArgs args) =>
                        {
                            isScan = false;
                            dialog.Dismiss();
                        });

                        dialog.SetPositiveButton(this.GetString(Resource.String.Confirm), (object s, EventArgs args) =>
                        {
                            try
                            {
                                taldaLor.SFA.Shared.Model.PRODUCTCONFIGVIEW model = UnionItems[dialog.SingleCheckedPosition];
                                App.BarcodeInfo.INSTORE_SCAN_TIME = DateTime.Now.ToString(DateUtil.FORMAT_SIMPLE_DATETIME_S);
                                if (model != null)
                                {
                                    App.BarcodeInfo.INBARCODE_NOSCAN_REASON = model.CodeValue;
                                }
                                else
                                {
                                    App.BarcodeInfo.INBARCODE_NOSCAN_REASON = string.Empty;
                                }

                                App.BarcodeInfo = App.BarcodeInfo;
                                this.Store();
                            }
                            catch (System.Exception Ex)
                            {
                                isScan = false;
                                Log.Exception(Ex);
                            }

                        }, false);

                        dialog.Show();

                    }
                    else
                    {
                        this.Store();
                    }
                }
                else
                {
                    this.Store();
                }


            }
            catch (Exception ex)
            {
                isScan = false;
                Log.Exception(ex);
            }
        }

        /// <summary>
        /// Customers whose delivery type is not "DD" must have a chain, or the flow stops with a
        /// message and the scan flag is cleared. With GPS enabled, positioning takes over via
        /// getPosition; the model string "V1" or "V2" picks that model, and anything else picks V3.
        /// Without GPS, the in-store visit starts at coordinates 0 and the task list opens.
        /// </summary>
        private void Store()
        {
            if (!App.VisitCustomerInfo.DELIVERYTYPE.Trim().Equals("DD"))
            {
                CHAINSVIEW chains = new DAL_CUSTOMER().SearchChains(App.VisitCustomerInfo.CUSTOMER_ID);
                if (chains == null)
                {
                    isScan = false;
                    OnCreateDialog(Resource.String.CustomerNochain).Show();
                    return;
                }
                App.VisitCustomerInfo.CHAINS_ID = chains.CHAINS_ID;
                App.VisitCustomerInfo.CHAINS_DESCRIPTION = chains.DESCRIPTION;

            }
            bool isGPSEnabled = new DAL_CFGMOBILE().GetGpsEnabled();
            if (isGPSEnabled)
            {
                if (this.GpsModel.Equals("V1"))
                {
                    this.getPosition(Utility.Gps.GpsModel.V1);
                }
                else if (this.GpsModel.Equals("V2"))
                {
                    this.getPosition(Utility.Gps.GpsModel.V2);
                }
                else
                {
                    this.getPosition(Utility.Gps.GpsModel.V3);
                }
            }
            else
            {
                VisitTypeEnum visitType = VisitTypeEnum.OnRouteInStoreVisit;
                switch (App.VisitType)
                {
                    case "OnRoute":
                        visitType = VisitTypeEnum.OnRouteInStoreVisit;
                        break;

                    case "OffRoute":
                        visitType = VisitTypeEnum.OffRouteInStoreVisit;
                        break;
                }
                this.StartVisit("InStore", visitType, false);
                App.CallType = "InStore";
                this.StartActivity(new Intent().SetClass(this, typeof(Src.Visit.TaskList)));
            }
        }

        /// <summary>
        /// Clears the previous visit's local data first, then fills a new VISITVIEW with a new
        /// visit id, a new UUID, the current time and the current coordinates. It copies the
        /// barcode fields, using empty strings when App.BarcodeInfo is null, and loads promotions
        /// and product globals for the customer. App.VisitInfo is assigned before the cancel
        /// return, so CancalVisit can add the reason afterwards.
        /// </summary>
        public void StartVisit(string strVisitType, VisitTypeEnum visitType, bool isCancelVisit = false)
        {
            SFALocalDataHelper.ClearVisitData();

            if (!isCancelVisit)
            {
                _progressDialog.SetMessage(GetString(Resource.String.Common_WriteData));
                _progressDialog.Show();
            }

            VISITVIEW visitInfo = new VISITVIEW();

            visitInfo.VISIT_ID = IDHelper.GenerateVisitId();
            visitInfo.CUSTOMER_ID = App.VisitCustomerInfo.CUSTOMER_ID;
            visitInfo.START_TIME = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            visitInfo.NOTE = string.Empty;
            visitInfo.PERSON_ID = App.User.PersonID.ToString(); ;
            visitInfo.MOBILE_PLATFORM = GetPlatFormVersion();
            visitInfo.ORDERQTY = 0;
            visitInfo.DIRTY = "1";
            visitInfo.END_TIME = string.Empty;
            visitInfo.LON = this.longitude.ToString();
            visitInfo.LAT = this.latitude.ToString();
            visitInfo.VISITTYPE = visitType;
            visitInfo.CALLRESULT = string.Empty;
            visitInfo.UUID = Guid.NewGuid().ToString();
            visitInfo.CALLDATE = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            visitInfo.NO_ORDER_REASON = string.Empty;
            visitInfo.IsHold = false;
            // NextCallDate comes from the customer's route day; see GetNextCallDate.
            visitInfo.NextCallDate = this.GetNextCallDate();
            if (App.BarcodeInfo != null)
            {
                visitInfo.INSTORE_SCAN_TIME = App.BarcodeInfo.INSTORE_SCAN_TIME;
                visitInfo.INSTORE_SCAN_BARCODE = string.IsNullOrEmpty(App.BarcodeInfo.INSTORE_SCAN_BARCODE) ? string.Empty : App.BarcodeInfo.INSTORE_SCAN_BARCODE;
                visitInfo.OUTSTORE_SCAN_TIME = App.BarcodeInfo.OUTSTORE_SCAN_TIME;
                visitInfo.OUTSTORE_SCAN_BARCODE = string.IsNullOrEmpty(App.BarcodeInfo.OUTSTORE_SCAN_BARCODE) ? string.Empty : App.BarcodeInfo.OUTSTORE_SCAN_BARCODE;
                visitInfo.INBARCODE_NOMATCH_REASON = string.IsNullOrEmpty(App.BarcodeInfo.INBARCODE_NOMATCH_REASON) ? string.Empty : App.BarcodeInfo.INBARCODE_NOMATCH_REASON;
                visitInfo.INBARCODE_NOSCAN_REASON = string.IsNullOrEmpty(App.BarcodeInfo.INBARCODE_NOSCAN_REASON) ? string.Empty : App.BarcodeInfo.INBARCODE_NOSCAN_REASON;
                visitInfo.OUTBARCODE_NOMATCH_REASON = string.IsNullOrEmpty(App.BarcodeInfo.OUTBARCODE_NOMATCH_REASON) ? string.Empty : App.BarcodeInfo.OUTBARCODE_NOMATCH_REASON;
                visitInfo.OUTBARCODE_NOSCAN_REASON = string.IsNullOrEmpty(App.BarcodeInfo.OUTBARCODE_NOSCAN_REASON) ? string.Empty : App.BarcodeInfo.OUTBARCODE_NOSCAN_REASON;
            }
            else
            {
                visitInfo.INSTORE_SCAN_TIME = string.Empty;
                visitInfo.OUTSTORE_SCAN_TIME = string.Empty;
                visitInfo.INSTORE_SCAN_BARCODE = string.Empty;
                visitInfo.OUTSTORE_SCAN_BARCODE = string.Empty;
                visitInfo.INBARCODE_NOMATCH_REASON = string.Empty;
                visitInfo.INBARCODE_NOSCAN_REASON = string.Empty;
                visitInfo.OUTBARCODE_NOMATCH_REASON = string.Empty;
                visitInfo.OUTBARCODE_NOSCAN_REASON = string.Empty;
            }

            // Promotions are loaded only for customers whose delivery type is not "DD"; the
            // selected list is cleared so nothing carries over from the previous visit.
            if (!App.VisitCustomerInfo.DELIVERYTYPE.Trim().Equals("DD"))
            {
                App.PromotionCurrentAllInfo = new DAL_PROMOTION().LoadPromotionWithCustomerID(visitInfo.CUSTOMER_ID);
                App.PromotionCurrentInfo = App.PromotionCurrentAllInfo;//渲染到汇总页面
                App.PromotionSelectedList.Clear();
                App.PromotionSelectedList = App.PromotionSelectedList;
            }

            //globle product data source
            DAL_PRODUCT dal = new DAL_PRODUCT();
            App.mustProducts = dal.GetNeedPruductCustomer();
            App.LastVisitId = dal.SearchLastVisitId(App.VisitCustomerInfo.CUSTOMER_ID);
            // With no previous visit the count is "0"; otherwise it is the product count of that
            // last visit, as text.
            App.LastProductCount = string.IsNullOrEmpty(App.LastVisitId) ? "0" : dal.SearchLastProductCount(App.LastVisitId).ToString();

            App.Exclusion_product_sql = dal.getExclusionProducts();

            App.Hold_Enabled = new DAL_CFGMOBILE().GetConfigEnabled("Hold_Enabled");
            App.IsPromotionEnabled = new DAL_CFGMOBILE().GetConfigEnabled("Promotion_Enabled");

            App.VisitInfo = visitInfo;
            // A cancelled visit needs no dialog cleanup or page marker, because no progress dialog
            // was shown for it.
            if (isCancelVisit)
            {
                return;
            }
            App.NavigatedREDPriorityPage = "VisitCustomerInfo";

            isScan = false;

            if (_progressDialog.IsShowing)
            {
                _progressDialog.Dismiss();
            }

        }

        /// <summary>
        /// Parses the first route row's ID as a weekday index and compares it with today's index. A
        /// later day gives the gap, e.g. route 6 and today 2 give 4 days. An earlier positive day
        /// wraps into next week, e.g. route 2 and today 5 give 7 - 5 + 2 = 4 days. The same day, or
        /// a non-positive route day, leaves the result empty. No route rows give today plus 7 days,
        /// and an empty customer id gives an empty string.
        /// </summary>
        private string GetNextCallDate()
        {
            string nextCallDate = string.Empty;
            if (!string.IsNullOrEmpty(App.VisitCustomerInfo.CUSTOMER_ID))
            {

                ObservableCollection<CUSTOMERSVIEW> routeList = new DAL_CUSTOMER().SelectCustomerRoute(App.VisitCustomerInfo.CUSTOMER_ID);
                if (routeList.Count > 0)
                {
                    CUSTOMERSVIEW routeResult = routeList.FirstOrDefault();
                    if (routeResult != null)
                    {
                        int dayOfWeek = DateHelper.GetDayIndexOfWeek(DateTime.Now);
                        int rCallDay = Int32.Parse(routeResult.ID);
                        if (rCallDay > dayOfWeek)
                        {
                            int daysBetween = rCallDay - dayOfWeek;
                            nextCallDate = DateTime.Now.AddDays(daysBetween).ToString("yyyy-MM-dd");
                        }
                        else if (rCallDay < dayOfWeek && rCallDay > 0)
                        {
                            nextCallDate = DateTime.Now.AddDays(7 - dayOfWeek + rCallDay).ToString("yyyy-MM-dd");
                        }
                    }
                }
                else //set default route time is next week
                {
                    nextCallDate = DateTime.Now.AddDays(7).ToString("yyyy-MM-dd");

                }

            }
            return nextCallDate;
        }


        /// <summary>
        /// Stops the location manager and the geolocator plugin so no fixes arrive while paused.
        /// Any exception is swallowed, including one from base.OnPause.
        /// </summary>
        protected override void OnPause()
        {
            try
            {
                if (watcher != null)
                {
                    watcher.RemoveUpdates(this);
                    watcher = null;
                }

                if (Geolocator.Plugin.CrossGeolocator.Current.IsListening)
                {
                    Geolocator.Plugin.CrossGeolocator.Current.StopListening();
                }
                base.OnPause();
            }
            catch (System.Exception)
            {
            }
        }
        /// <summary>
        /// Resets the coordinates and replaces any previous GPS instance, then configures the new
        /// one with the network state and the location model. When geolocation is off, it offers
        /// the location settings, and OnActivityResult retries on return. Otherwise the visit
        /// starts at once with a no-signal type and coordinates 0, the GPS request runs in the
        /// background, and the task list opens without waiting for a fix.
        /// </summary>
        private async void getPosition(GpsModel gpsModel)
        {

            this.longitude = 0;
            this.latitude = 0;

            GpsFactory.DisposeGps();
            IGpsLocation gps = GpsFactory.getGpsInstance(gpsModel);
            gps.context = this;

            if (IsNetworkAvailable())
                gps.IsNetworkAvailable = true;
            else
                gps.IsNetworkAvailable = false;

            gps.LocationModel = this.LocationModel;

            if (!gps.IsGeolocationEnabled())
            {

                SFADialog dialog = new SFADialog(this);
                dialog.SetTitle(Resource.String.Tips);
                dialog.SetMessage(Resource.String.openGPS);
                dialog.SetNegativeButton(Resource.String.OK, delegate
                {
                    try
                    {
                        Intent intent = new Intent("android.settings.LOCATION_SOURCE_SETTINGS");
                        StartActivityForResult(intent, GpsSetting);
                        if (watcher != null)
                        {
                            watcher.RemoveUpdates(this);
                        }
                        watcher = null;
                    }
                    catch (System.Exception ex)
                    {
                        Log.Exception(ex);
                    }
                });

                dialog.Create().Show();
            }
            else
            {

                VisitTypeEnum visitType = VisitTypeEnum.OnRoutePhoneOrder;
                switch (App.VisitType)
                {
                    case "OnRoute":
                        visitType = VisitTypeEnum.OnRouteNoSignal;
                        break;

                    case "OffRoute":
                        visitType = VisitTypeEnum.OffRouteNoSignal;
                        break;
                }
                this.StartVisit("InStore", visitType, false);
                App.CallType = "InStore";

                gps.MaxGpsTime = this.MaxGpsTime;
                gps.MaxIntervalTime = this.GpsIntervalTime;
                // The callback is attached after AsyncGpsLocation is called. It only shows a
                // toast: the ErrorMessage "2" gives the timeout text, and anything else shows
                // status, latitude and longitude.
                gps.AsyncGpsLocation();

                gps.GpsLocationCallback = result =>
                {
                    if (result.ErrorMessage.Equals("2"))
                    {
                        RunOnUiThread(() => Toast.MakeText(this, Resource.String.gpsLocationTimeOut, ToastLength.Long).Show());
                    }
                    else
                    {
                        var temp = string.Format("{0},{1},{2}", result.Status, result.Latitude, result.Longitude);
                        RunOnUiThread(() => Toast.MakeText(this, temp, ToastLength.Long).Show());
                    }
                };


                this.StartActivity(new Intent().SetClass(this, typeof(Src.Visit.TaskList)));
            }
        }

        /// <summary>
        /// search into gps msg
        /// </summary>
        private void StartCapture()
        {
            try
            {
                _progressDialog.SetMessage(GetString(Resource.String.gpsRequestLocation));
                _progressDialog.SetCancelable(false);
                _progressDialog.Show();
                watcher = null;
                dt = new Java.Util.Timer();
                ForTimer = 0;
                this.messageCounter = 0;
                bool isLocationInit = false;

                if (watcher == null)
                {
                    isLocationInit = InitializeLocationManager();
                }

                if (!isLocationInit)
                {
                    if (_progressDialog.IsShowing)
                    {
                        _progressDialog.Dismiss();
                    }
                    return;
                }
                count++;
                // This handler is bound to the looper of the thread that calls StartCapture, so
                // the timer thread's empty messages run the tick code there and not on the timer
                // thread.
                Handler handler = new Handler(msg =>
                {
                    ForTimer++;
                    ForTimer.ToString();
                    if (ForTimer.ToString() == MaxGpsTime)
                    {
                        if (watcher != null)
                        {
                            watcher.RemoveUpdates(this);
                        }
                        watcher = null;

                        if (_progressDialog.IsShowing)
                        {
                            _progressDialog.Dismiss();
                        }
                        dt.Cancel();
                        ForTimer = 0;
                        this.AlertMessage(Resource.String.gpsTimeOut, delegate (object obj, EventArgs args)
                        {
                            try
                            {

                                if (dt != null)
                                {
                                    dt.Cancel();
                                }

                                StartCapture();
                            }
                            catch (System.Exception Ex)
                            {
                                isScan = false;
                                Log.Exception(Ex);
                            }
                        }, delegate (object obj, EventArgs args)
                        {
                            if (dt != null)
                            {
                                dt.Cancel();
                            }
                            VisitTypeEnum visitType2 = VisitTypeEnum.OnRoutePhoneOrder;
                            switch (App.VisitType)
                            {
                                case "OnRoute":
                                    visitType2 = VisitTypeEnum.OnRouteNoSignal;
                                    break;

                                case "OffRoute":
                                    visitType2 = VisitTypeEnum.OffRouteNoSignal;
                                    break;
                            }
                            this.StartVisit("InStore", visitType2, false);
                            App.CallType = "InStore";
                        });
                    }
                });

                // First tick at once, then one every 1000 ms, until dt.Cancel is called on
                // timeout, on a fix or before a retry.
                dt.Schedule(new Task(handler), 0, 1000);

                if (this.count > 1)
                {
                    this.ForTimer = 0;
                }
            }

            catch (Exception ex)
            {
                Log.Exception(ex);
                throw;
            }
        }

        /// <summary>
        /// After a successful customer edit, it discards the old pages and adapter and reloads
        /// every page from the database, then rebinds the tab strip. After the location settings
        /// screen, it retries positioning only if the network provider is now enabled; otherwise
        /// nothing happens.
        /// </summary>
        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            try
            {
                if (requestCode == EditCustomer)
                {
                    if (resultCode == Result.Ok)
                    {
                        this.ForTimer = 0;

                        pageViews = new List<View>();
                        vAdp = new VisitCustomerPageAdapter(pageViews);
                        viewPage = FindViewById<ViewPager>(Resource.Id.Vv_visitPage);
                        viewPage.Adapter = vAdp;

                        LoadData(this.customer_id);

                        indicator.setViewPager(viewPage);
                        indicator.notifyDataSetChanged();
                    }
                }
                else if (requestCode == GpsSetting)
                {
                    global::Android.Locations.LocationManager locationManager = (global::Android.Locations.LocationManager)GetSystemService(LocationService);
                    if (locationManager.IsProviderEnabled("network"))
                    {
                        if (this.GpsModel.Equals("V1"))
                        {
                            this.getPosition(Utility.Gps.GpsModel.V1);
                        }
                        else if (this.GpsModel.Equals("V2"))
                        {
                            this.getPosition(Utility.Gps.GpsModel.V2);
                        }
                        else
                        {
                            this.getPosition(Utility.Gps.GpsModel.V3);
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                Log.Exception(Ex);
            }

        }

        /// <summary>
        /// Fails with a dialog offering the location settings when the network provider is off.
        /// Otherwise it asks the GPS provider for updates with zero minimum time and distance, so
        /// the first fix reaches OnLocationChanged as soon as possible.
        /// </summary>
        private bool InitializeLocationManager()
        {
            watcher = ((global::Android.Locations.LocationManager)GetSystemService("location"));

            if (!watcher.IsProviderEnabled("network"))
            {
                SFADialog dialog = new SFADialog(this);
                dialog.SetTitle(Resource.String.Tips);
                dialog.SetMessage(Resource.String.openGPS);
                dialog.SetNegativeButton(Resource.String.OK, delegate (object sender1, EventArgs e1)
                {
                    try
                    {
                        Intent intent = new Intent("android.settings.LOCATION_SOURCE_SETTINGS");
                        StartActivityForResult(intent, GpsSetting);
                        if (watcher != null)
                        {
                            watcher.RemoveUpdates(this);
                        }
                        watcher = null;
                    }
                    catch (System.Exception ex)
                    {
                        Log.Exception(ex);
                    }

                });

                dialog.Create().Show();
                return false;
            }
            string provider;
            provider = string.Empty;
            if (IsNetworkAvailable())
            {
                provider = watcher.GetProvider(global::Android.Locations.LocationManager.GpsProvider).Name;
            }
            else
            {
                provider = watcher.GetProvider(global::Android.Locations.LocationManager.GpsProvider).Name;
            }
            watcher.RequestLocationUpdates(provider, 0, 0.0f, this);

            return true;

        }

        /// <summary>
        /// Handles one fix only: listening stops and the dialog closes first. If the tick count has
        /// already reached MaxGpsTime, the fix counts as a timeout and the user may retry or start
        /// a no-signal visit. Otherwise the coordinates are kept and the visit type is chosen by
        /// comparing the fix with the customer's reference point. Exceptions are logged and
        /// rethrown.
        /// </summary>
        public void OnLocationChanged(global::Android.Locations.Location location)
        {
            try
            {
                if (watcher != null)
                {
                    watcher.RemoveUpdates(this);
                    watcher = null;
                }

                if (_progressDialog.IsShowing)
                {
                    _progressDialog.Dismiss();
                }
                bool messageLatLng = false;
                if (this.ForTimer.ToString() == this.MaxGpsTime)
                {
                    if (dt != null)
                    {
                        dt.Cancel();
                    }
                    this.ForTimer = 0;
                    messageLatLng = false;
                }
                else
                {
                    if (location != null)
                    {
                        // Rounds through invariant text to five decimals, e.g. 12.3456789 becomes
                        // "12.34568" and then 12.34568, whatever the device locale.
                        longitude = double.Parse(location.Longitude.ToString("0.00000", NumberFormatInfo.InvariantInfo), NumberFormatInfo.InvariantInfo);
                        latitude = double.Parse(location.Latitude.ToString("0.00000", NumberFormatInfo.InvariantInfo), NumberFormatInfo.InvariantInfo);
                    }
                    messageLatLng = true;
                    if (dt != null)
                    {
                        dt.Cancel();
                    }
                }

                if (!messageLatLng)
                {
                    this.AlertMessage(Resource.String.gpsTimeOut, delegate (object obj, EventArgs args)
                    {
                        this.StartCapture();
                    }, delegate (object obj, EventArgs args)
                    {
                        VisitTypeEnum visitType = VisitTypeEnum.OnRoutePhoneOrder;
                        switch (App.VisitType)
                        {
                            case "OnRoute":
                                visitType = VisitTypeEnum.OnRouteNoSignal;
                                break;

                            case "OffRoute":
                                visitType = VisitTypeEnum.OffRouteNoSignal;
                                break;
                        }
                        this.StartVisit("InStore", visitType, false);
                        App.CallType = "InStore";
                    });
                }
                else
                {
                    // IDENTITY1 and IDENTITY2 are parsed with the invariant culture as the
                    // customer's reference coordinates, and an empty value counts as 0.
                    double identity1 = string.IsNullOrEmpty(App.VisitCustomerInfo.IDENTITY1) ? 0 : double.Parse(App.VisitCustomerInfo.IDENTITY1, NumberFormatInfo.InvariantInfo);
                    double identity2 = string.IsNullOrEmpty(App.VisitCustomerInfo.IDENTITY2) ? 0 : double.Parse(App.VisitCustomerInfo.IDENTITY2, NumberFormatInfo.InvariantInfo);
                    // With no reference point (both 0), or when GetGPSPOPDistance returns true,
                    // the visit is classed as a deviation; otherwise it is a normal in-store
                    // visit.
                    bool GpsIdentityJudgement = (identity1 == 0 && identity2 == 0) || GPSHelper.GetGPSPOPDistance(identity1, identity2, this.longitude, this.latitude);
                    VisitTypeEnum visitType = VisitTypeEnum.OnRoutePhoneOrder;
                    switch (App.VisitType)
                    {
                        case "OnRoute":
                            visitType = GpsIdentityJudgement ? VisitTypeEnum.OnRouteDeviation : VisitTypeEnum.OnRouteInStoreVisit;
                            break;

                        case "OffRoute":
                            visitType = GpsIdentityJudgement ? VisitTypeEnum.OffRouteDeviation : VisitTypeEnum.OffRouteInStoreVisit;
                            break;
                    }
                    this.StartVisit("InStore", visitType, false);
                    App.CallType = "InStore";
                }
            }
            catch (System.Exception Ex)
            {
                Log.Exception(Ex);
                throw;
            }
        }
        /// <summary>
        /// Provider and status changes need no handling; only OnLocationChanged drives the capture
        /// flow.
        /// </summary>
        public void OnProviderDisabled(string provider)
        {

        }

        public void OnProviderEnabled(string provider)
        {

        }

        public void OnStatusChanged(string provider, [GeneratedEnum] Availability status, Bundle extras)
        {

        }

        /// <summary>
        /// Requests location updates again only when a location manager is already held; errors are
        /// logged and rethrown.
        /// </summary>
        private void Capture()
        {
            try
            {
                if (watcher != null)
                {
                    InitializeLocationManager();
                }

            }
            catch (Exception Ex)
            {
                Log.Exception(Ex);
                throw;
            }
        }

        /// <summary>
        /// Shows a tips dialog in which Continue runs okAction and Quit runs cancelAction. The GPS
        /// timeout paths use it to offer a retry or a no-signal visit.
        /// </summary>
        private void AlertMessage(int messageId, Action<object, EventArgs> okAction, Action<object, EventArgs> cancelAction)
        {
            SFADialog dialog = new SFADialog(this);
            dialog.SetTitle(Resource.String.Common_Tips);
            dialog.SetMessage(messageId);
            dialog.SetNegativeButton(Resource.String.Quit, cancelAction);
            dialog.SetPositiveButton(Resource.String.Continue, okAction);
            dialog.Show();
        }

        /// <summary>
        /// Callback from the hand-held scanner service. It is ignored in edit mode, or unless
        /// barcodes are enabled in HandHeld or Both mode with no in-store barcode yet. Empty reads
        /// and reads during a running scan are dropped. Otherwise the scan flag is set and the code
        /// is checked on the UI thread. App.BarcodeInfo must be non-null here.
        /// </summary>
        public void BarcodeRead(string barcode)
        {
            if (tag.Equals("0"))
            {
                return;
            }
            if (this.barcodeFlag != null && this.barcodeFlag.Enabled && string.IsNullOrEmpty(App.BarcodeInfo.INSTORE_SCAN_BARCODE))
            {
                if (this.barcodeFlag.ScanTypeEnum == ScanTypeEnum.Both || this.barcodeFlag.ScanTypeEnum == ScanTypeEnum.HandHeld)
                {
                    if (string.IsNullOrEmpty(barcode))
                        return;
                    if (isScan)
                        return;

                    isScan = true;
                    RunOnUiThread(() =>
                       {
                           this.ScanBarcodeSucceed(barcode);
                       }
                   );
                }
            }
        }

        /// <summary>
        /// Scanner connection events need no handling here; isOpenScanner always reports the
        /// scanner as wanted.
        /// </summary>
        public void BarcodeReadFailed(string timestamp)
        {

        }
        public void onScannerConnect()
        {

        }

        public void onScannerDisconnect()
        {
        }

        public bool isOpenScanner()
        {
            return true;
        }

        /// <summary>
        /// Reconnects the scanner service on each resume, so hand-held reads reach BarcodeRead
        /// after returning from another screen.
        /// </summary>
        protected override void OnResume()
        {
            ConnectScannerService(this);
            base.OnResume();
        }

        /// <summary>
        /// Loads the cancel reasons and builds a cancel-type visit through StartVisit before
        /// showing the dialog, so App.VisitInfo exists when the reason is chosen. Confirm stores
        /// the reason, writes the visit and then syncs. Without a network it shows an error and
        /// returns to route selection, while the visit stays queued.
        /// </summary>
        private void CancalVisit()
        {
            this.DataList = new DAL_ORDER().SelectCancelVisitReason();

            SFADialog dialog = new SFADialog(this);
            string[] content = new string[DataList.Count];
            for (int i = 0; i < DataList.Count; i++)
            {
                content[i] = DataList[i].CodeDesc;
            }
            dialog.SetTitle(this.GetString(Resource.String.POPCancelVisit));

            switch (App.VisitType)
            {
                case "OnRoute":
                    this.StartVisit("InStore", VisitTypeEnum.OnRouteCancelVisit, isCancelVisit: true);
                    break;

                case "OffRoute":
                    this.StartVisit("InStore", VisitTypeEnum.OffRouteCanceVisit, isCancelVisit: true);
                    break;
            }

            if (DataList != null && DataList.Count > 0)
            {
                if (string.IsNullOrEmpty(App.VisitInfo.NO_ORDER_REASON))
                {
                    dialog.SetSingleChoiceItems(content, 0, null);
                }
                else
                {
                    // When the visit already has a reason, the last chosen position is preselected
                    // from the static field.
                    dialog.SetSingleChoiceItems(content, singleCheckedPosition, null);
                }
            }

            dialog.SetNegativeButton(this.GetString(Resource.String.Cancel), (object s, EventArgs args) =>
            {
                dialog.Dismiss();

            });

            dialog.SetPositiveButton(this.GetString(Resource.String.POPConfirm), (object s, EventArgs args) =>
            {

                // The range check also covers -1 (no selection) and a list that changed size; in
                // both cases the reason is stored as empty.
                if (dialog.SingleCheckedPosition > -1 && dialog.SingleCheckedPosition < DataList.Count)
                {
                    taldaLor.SFA.Shared.Model.PRODUCTCONFIGVIEW model = DataList[dialog.SingleCheckedPosition];
                    singleCheckedPosition = dialog.SingleCheckedPosition;
                    if (model != null)
                    {
                        App.VisitInfo.NO_ORDER_REASON = model.CodeValue;
                        App.VisitInfo.NO_ORDER_REASON_DETAIL = model.CodeDesc;
                    }
                    else
                    {
                        App.VisitInfo.NO_ORDER_REASON = string.Empty;
                        App.VisitInfo.NO_ORDER_REASON_DETAIL = string.Empty;
                    }
                }
                else
                {
                    App.VisitInfo.NO_ORDER_REASON = string.Empty;
                    App.VisitInfo.NO_ORDER_REASON_DETAIL = string.Empty;
                }

                App.VisitInfo = App.VisitInfo;
                // The visit and its sync entries must be written before the upload starts, or
                // SyncData would not include this visit.
                this.WriteVisitData();
                dialog.Dismiss();
                if (!this.IsNetworkAvailable())
                {
                    SFADialog d = new SFADialog(this);
                    d.SetTitle(Resource.String.Tips);
                    d.SetMessage(Resource.String.networkConnectError);
                    d.SetCancelable(false);
                    d.SetPositiveButton(Resource.String.OK, delegate
                    {
                        Intent intent2 = new Intent();
                        intent2.SetClass(this, typeof(Src.Visit.RouteSelection));
                        intent2.SetFlags(ActivityFlags.ClearTop);
                        this.StartActivity(intent2);
                    });
                    d.Show();
                }
                else
                {
                    SyncData(taldaLor.SFA.Shared.Sync.SyncMode.Normal);
                }
            }, false);

            dialog.Show();
        }

        /// <summary>
        /// Runs a full upload and download with progress shown in the shared dialog. SynclogBLL
        /// callbacks post Start, Progress and Completed messages to a handler on the calling
        /// thread, so the dialog is updated there. Whatever the result, it ends with a toast and a
        /// return to route selection with ClearTop.
        /// </summary>
        private void SyncData(taldaLor.SFA.Shared.Sync.SyncMode syncMode)
        {
            if (this._progressDialog == null)
            {
                this._progressDialog = new SFADialog(this, true);
            }

            Handler syncHandler = new Handler((Message message) =>
            {
                switch (message.What)
                {
                    case (int)EnumSyncStatus.Start:
                        _progressDialog.SetCancelable(false);
                        _progressDialog.SetMessage(GetString(Resource.String.SyncMesg));//sync
                        _progressDialog.Show();
                        break;

                    case (int)EnumSyncStatus.Progress:
                        Bundle data = message.Data;
                        string msg = data.GetString("ProgressMsg");
                        // The progress text from the sync is a format string whose {0} is replaced
                        // by the localized "uploading" text.
                        _progressDialog.SetMessage(String.Format(msg, GetString(Resource.String.SyncMessage_Uploading)));
                        break;

                    case (int)EnumSyncStatus.Completed:
                        //hide progress dialog
                        Bundle d = message.Data;
                        bool result = d.GetBoolean("SyncResult");

                        if (_progressDialog.IsShowing)
                        {
                            _progressDialog.Dismiss();
                        }
                        if (result)
                        {
                            Toast.MakeText(this, Resource.String.Upload__ok, ToastLength.Short).Show();
                        }
                        else
                        {
                            Toast.MakeText(this, Resource.String.Upload__fail, ToastLength.Short).Show();
                        }

                        Intent intent = new Intent();
                        intent.SetClass(this, typeof(Src.Visit.RouteSelection));
                        intent.SetFlags(ActivityFlags.ClearTop);
                        this.StartActivity(intent);

                        break;
                }
            });

            this._synclogBll.SyncStart = () => syncHandler.SendEmptyMessage((int)EnumSyncStatus.Start);

            this._synclogBll.SyncProgress = msg =>
            {
                Message message = syncHandler.ObtainMessage((int)EnumSyncStatus.Progress);
                Bundle bundle = new Bundle();
                bundle.PutString("ProgressMsg", msg);
                message.Data = bundle;
                message.SendToTarget();
            };
            this._synclogBll.SyncCompleted = result =>
            {
                Message message = syncHandler.ObtainMessage((int)EnumSyncStatus.Completed);
                Bundle bundle = new Bundle();
                bundle.PutBoolean("SyncResult", result);
                message.Data = bundle;
                message.SendToTarget();
            };
            // The queue is uploaded, the visit just written with it.
            this._synclogBll.SyncData(syncMode, DownloadTypeEnum.All, SyncDataTypeEnum.All, UploadTypeEnum.Multi,
                new KeyValuePair<string, bool>());
        }

        /// <summary>
        /// Sets the cancel visit type and end time, and computes TimeInOutlet from START_TIME. It
        /// then replaces the visit and sync-status rows (delete, then insert) and requeues the
        /// visit for upload, so running it twice leaves one row and one queue entry.
        /// </summary>
        private void WriteVisitData()
        {
            switch (App.VisitType)
            {
                case "OnRoute":
                    App.VisitInfo.VISITTYPE = VisitTypeEnum.OnRouteCancelVisit;
                    break;

                case "OffRoute":
                    App.VisitInfo.VISITTYPE = VisitTypeEnum.OffRouteCanceVisit;
                    break;
            }

            App.VisitInfo.END_TIME = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

            //TimeInOutlet
            DateTime startTime;
            startTime = new DateTime();
            bool success = DateTime.TryParse(App.VisitInfo.START_TIME, out startTime);
            if (success)
            {
                TimeSpan iTimeInOutlet = DateTime.Now.Subtract(startTime);
                // TimeSpan.Minutes is the minute part only (0–59), so hours are dropped: 1 h 5 min
                // 7 s gives "05Min 07Sec". An unparsable start time leaves TimeInOutlet unchanged.
                App.VisitInfo.TimeInOutlet = String.Format("{0}Min {1}Sec", iTimeInOutlet.Minutes < 10 ? "0" + iTimeInOutlet.Minutes : iTimeInOutlet.Minutes.ToString(), iTimeInOutlet.Seconds < 10 ? "0" + iTimeInOutlet.Seconds : iTimeInOutlet.Seconds.ToString());
            }
            App.VisitInfo = App.VisitInfo;

            //DB
            new DAL_VISIT().DeleteVisitById(App.VisitInfo);
            new DAL_VISIT().InsertVisit(App.VisitInfo);
            new DAL_VISIT().DeleteSyncStatusById(App.VisitInfo);
            new DAL_VISIT().InsertSyncStatus(this.CreateSyncStatusModel(false));

            //async data
            SyncDataQueue.Delete(App.VisitInfo.VISIT_ID);
            SyncDataQueue.Save(SyncDataTypeEnum.Visitor, App.VisitInfo.VISIT_ID, string.Empty);
        }
        private void AfterVisitCompleted()
        {
            SFALocalDataHelper.ClearVisitData();
        }

        /// <summary>
        /// Builds the sync-status row for the current visit: the status is "3" when isHold is true
        /// and "0" otherwise, stamped with the current time.
        /// </summary>
        public SYNCSTATUSVIEW CreateSyncStatusModel(bool isHold)
        {
            return new SYNCSTATUSVIEW
            {
                VISIT_ID = App.VisitInfo.VISIT_ID,
                CUSTOMERNAME = App.VisitCustomerInfo.NAME,
                STATUS = isHold ? "3" : "0",
                UPLOADTIME = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")
            };
        }

        /// <summary>
        /// Fills the AR summary from the first AROpen row for the customer's BILL_TO, showing empty
        /// text when none exists. It binds an empty invoice adapter and asks the main-looper
        /// handler for the first page, which GetArOpenDetailHandlerCallBack appends.
        /// </summary>
        private void InitARView()
        {
            AROpen AROpenMasterInfo = GetArOpenByCustomerBillTo(App.VisitCustomerInfo.BILL_TO);
            var AROpenDetails = new List<AROpen_Detail>();

            TextView Open_Balance = _tabAR.FindViewById<TextView>(Resource.Id.AROpenBalance);
            TextView Credit_Limit = _tabAR.FindViewById<TextView>(Resource.Id.ARCreditLimit);
            TextView Available_Credit = _tabAR.FindViewById<TextView>(Resource.Id.ARAvailableCredit);
            TextView Last_Payment = _tabAR.FindViewById<TextView>(Resource.Id.ARLastPayment);


            Open_Balance.Text = AROpenMasterInfo != null ? AROpenMasterInfo.Open_Balance : string.Empty;
            Credit_Limit.Text = AROpenMasterInfo != null ? AROpenMasterInfo.Credit_Limit : string.Empty;
            Available_Credit.Text = AROpenMasterInfo != null ? AROpenMasterInfo.Available_Credit : string.Empty;
            Last_Payment.Text = AROpenMasterInfo != null ? AROpenMasterInfo.Last_Payment : string.Empty;

            ScrollListView aROpenList = _tabAR.FindViewById<ScrollListView>(Resource.Id.ARInvoices);
            AROpenAdapter aROpenAdapter = new AROpenAdapter(this, AROpenDetails);
            aROpenList.Adapter = aROpenAdapter;

            this.arHandler = new global::Android.OS.Handler(this.MainLooper, new GetArOpenDetailHandlerCallBack(aROpenAdapter, this));
            this.arHandler.SendEmptyMessage(MSG_GET_AROPENDETIAL);
        }

        /// <summary>
        /// Called by the adapter's "load more" row. It does nothing before InitARView has created
        /// the handler.
        /// </summary>
        private void GetArOpenPagerDetails()
        {
            if (this.arHandler == null)
            {
                return;
            }
            this.arHandler.SendEmptyMessage(MSG_GET_AROPENDETIAL);
        }

        /// <summary>
        /// Returns the first AROpen row for the bill-to, or null when the query returns null or no
        /// rows.
        /// </summary>
        private AROpen GetArOpenByCustomerBillTo(string customerBillTo)
        {
            IList<AROpen> results = this._dalaropen.GetAROpen(customerBillTo);
            return results != null && results.Count > 0 ? results[0] : null;
        }

        private IList<AROpen_Detail> GetArOpenDetailsByCustomerBillTo(string customerBillTo)
        {
            return this._dalaropen.GetAROpenDetail(customerBillTo);
        }

        /// <summary>
        /// Returns up to count detail rows starting at start; the paging callback passes Page *
        /// PageItemCount and PageItemCount.
        /// </summary>
        private IList<AROpen_Detail> GetArOpenDetailsByCustomerBillToWithPage(string customerBillTo, int start, int count)
        {
            return this._dalaropen.GetAROpenDetailWithIndex(customerBillTo, start, count);
        }


        /// <summary>
        /// Undoes what OnCreate set up when tag is "1" (the message-bus handler and the service
        /// binding). It resets App.BarcodeInfo so the next customer starts without scan state.
        /// </summary>
        protected override void OnDestroy()
        {
            if (tag == "1")
            {
                MessageBus.Default.DeRegister(this.messageEventHandler);

                UnbindPriceService(this);
            }
            taldaLor.SFA.Shared.Utility.App.BarcodeInfo = new BarcodeInfo();
            base.OnDestroy();
        }

        /// <summary>
        /// Dismisses the binding dialog. A live binder becomes the Messenger used to request the
        /// customer load; a null binder unbinds again.
        /// </summary>
        public void OnServiceConnected(ComponentName name, IBinder service)
        {

            if (_progressDialog != null && _progressDialog.IsShowing)
                _progressDialog.Dismiss();

            if (service != null)
            {
                this.remoteMessenter = new Messenger(service);
                prepareCustomer();
            }
            else
            {

                this.UnbindService(this);
            }

        }

        public void OnServiceDisconnected(ComponentName name)
        {
            if (_progressDialog != null && _progressDialog.IsShowing)
                _progressDialog.Dismiss();
        }
        /// <summary>
        /// Sends message what 1 with Action LoadCustomerCode, wildcard "*" key fields and values,
        /// and the customer code without leading zeros ("0001234" becomes "1234"). The reply goes
        /// to serviceHandler and then HandleMessage, which marks the customer loaded.
        /// </summary>
        public void prepareCustomer()//get current customer's info
        {
            if (remoteMessenter == null)
            {
                Toast.MakeText(this, "Can not connect the Offline Pricing Engine,please try again later!", ToastLength.Long).Show();
                return;
            }
            Message msg = Message.Obtain(null, 1, 0, 0);
            Bundle bundle = new Bundle();

            bundle.PutInt("Action", (int)taldaLor.Pricing.Service.PriceService.ResponseCode.LoadCustomerCode);
            bundle.PutString("KeyFields", "*");
            bundle.PutString("KeyValues", "*");
            bundle.PutString("CustomerRef", this.customerRef.TrimStart(new char[] { '0' }));
            msg.Data = bundle;
            msg.ReplyTo = new Messenger(serviceHandler);
            remoteMessenter.Send(msg);

        }
        /// <summary>
        /// Asks the service to clear its customer cache through the same reply path;
        /// remoteMessenter must already be set.
        /// </summary>
        public void cancelLoadCustomer()
        {
            Message msg = Message.Obtain(null, 1, 0, 0);
            Bundle bundle = new Bundle();
            bundle.PutInt("Action", (int)taldaLor.Pricing.Service.PriceService.ResponseCode.ClearCustomerCache);
            msg.Data = bundle;
            msg.ReplyTo = new Messenger(serviceHandler);
            remoteMessenter.Send(msg);
        }

        /// <summary>
        /// The timeout message answers a pending readiness request with false. A service reply
        /// reads "Code" from its data; a missing key reads as 0. LoadCustomerCode marks the
        /// customer loaded, cancels the pending timeout and answers true. Other codes are ignored,
        /// and every message is reported handled.
        /// </summary>
        public bool HandleMessage(Message msg)
        {
            var what = msg.What;
            if (what == OUTTIME_WHAT)//time out for customer's prepare state!
            {

                if (remoteEventId != string.Empty && remoteIndex != -1)
                {
                    sendCustomerPraparedMessage(false, remoteIndex);
                }
            }
            else
            {
                Bundle bundle = msg.Data;
                int code = bundle.GetInt("Code");
                switch (code)
                {
                    case (int)taldaLor.Pricing.Service.PriceService.ResponseCode.LoadCustomerCode://receive customer's prepared state
                        customer_loaded = true;

                        if (remoteEventId != string.Empty && remoteIndex != -1)
                        {

                            if (serviceHandler != null && serviceHandler.HasMessages(OUTTIME_WHAT))
                            {
                                serviceHandler.RemoveMessages(OUTTIME_WHAT);
                            }

                            sendCustomerPraparedMessage(true, remoteIndex);

                        }

                        break;
                }
            }

            return true;
        }

        /// <summary>
        /// TimerTask that posts an empty message 0 to its handler on each run, moving each tick
        /// from the timer thread onto the handler's thread.
        /// </summary>
        public class Task : Java.Util.TimerTask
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
                    Log.Exception(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Message code for loading the next page of AR invoice details.
        /// </summary>
        private const int MSG_GET_AROPENDETIAL = 10001;

        private View _tabAR;

        private global::Android.OS.Handler arHandler;

        /// <summary>
        /// Lists AR invoice rows and, while HasItems is true, one extra "Click to load more" row at
        /// the end. Page counts the full pages loaded so far, and the paging callback reads it to
        /// compute the next start index.
        /// </summary>
        private class AROpenAdapter : BaseAdapter
        {
            public const int PageItemCount = 6;

            Context _context;
            IList<AROpen_Detail> _lists = new List<AROpen_Detail>();

            public IList<AROpen_Detail> AROpenDetail
            {
                get { return this._lists; }
                set { this._lists = value; }
            }
            public int Page { get; set; }
            public bool HasItems { get; set; }

            public AROpenAdapter(Context context, IList<AROpen_Detail> data)
            {
                _context = context;
                _lists = data;
            }

            public void UpdateListView(IList<AROpen_Detail> lists)
            {
                _lists = lists;
                this.NotifyDataSetChanged();
            }

            public override int Count
            {
                // The footer row adds one to the count; e.g. 6 invoices with more available give 7
                // rows.
                get { return (!HasItems ? _lists.Count : (_lists.Count + 1)); }
            }

            public override bool AreAllItemsEnabled()
            {
                return false;
            }

            public override bool IsEnabled(int position)
            {
                return true;
            }
            public override Java.Lang.Object GetItem(int position)
            {
                return position;
            }

            public override long GetItemId(int position)
            {
                return position;
            }

            /// <summary>
            /// Two view types let the ListView keep the footer and the invoice rows in separate
            /// recycle pools, so a footer TextView is never handed back as an invoice row.
            /// </summary>
            public override int ViewTypeCount { get { return 2; } }


            public override int GetItemViewType(int position)
            {
                // Positions inside the invoice list are type 0 and the one after them is the
                // footer; with 6 invoices, position 6 is type 1.
                return position <= this._lists.Count - 1 ? 0 : 1;
            }

            private class ViewHolder : Java.Lang.Object
            {
                public TextView InvoiceDate;
                public TextView InvoiceNumber;
                public TextView InvoiceAmount;
                public TextView OpenAmount;
                public TextView DueBy;
                public TextView InvoiceQTY;
                public TextView OrderNo;
                public TextView OrderCS;
                public TextView OrderAmt;
            }

            public override View GetView(int position, View convertView, ViewGroup parent)
            {
                // The footer is built fresh for each call, and its click asks the owning activity
                // for the next page. The cast assumes the adapter's context is this activity.
                if (GetItemViewType(position) == 1)
                {
                    TextView textView = new TextView(_context);
                    textView.Text = "Click to load more";
                    textView.Paint.FakeBoldText = true;
                    textView.Gravity = GravityFlags.Center;
                    textView.SetBackgroundResource(Resource.Drawable.btn_table_loadmore);
                    textView.SetMinHeight((int)_context.Resources.GetDimension(Resource.Dimension.listview_item_height));
                    textView.Click += delegate
                    {
                        VisitCustomerInfoActivity activity = (VisitCustomerInfoActivity)_context;
                        activity.GetArOpenPagerDetails();                      
                    };
                    return textView;
                }

                ViewHolder holder;

                // A new row is inflated only when none is recycled, and its TextViews are cached
                // in a ViewHolder stored in the view's Tag.
                if (convertView == null)
                {
                    convertView = LayoutInflater.From(_context).Inflate(Resource.Layout.VisitARInvoiceDetail, parent, false);

                    holder = new ViewHolder();
                    holder.InvoiceDate = convertView.FindViewById<TextView>(Resource.Id.ARInvoiceDate);
                    holder.InvoiceNumber = convertView.FindViewById<TextView>(Resource.Id.ARInvoiceNumber);
                    holder.InvoiceAmount = convertView.FindViewById<TextView>(Resource.Id.ARInvoiceAmount);
                    holder.InvoiceQTY = convertView.FindViewById<TextView>(Resource.Id.ARInvoiceQTY);
                    holder.OrderNo = convertView.FindViewById<TextView>(Resource.Id.AROrderNo);
                    holder.OrderCS = convertView.FindViewById<TextView>(Resource.Id.AROrderCS);
                    holder.OrderAmt = convertView.FindViewById<TextView>(Resource.Id.AROrderAmt);

                    convertView.Tag = holder;
                }
                else
                {
                    holder = convertView.Tag as ViewHolder;
                }

                if (holder != null)
                {
                    DateTime invoiceDate;
                    // The invoice date is reformatted to yyyy-MM-dd; when parsing fails, that
                    // TextView is left unchanged.
                    bool success = DateTime.TryParse(this._lists[position].Invoice_Date,
                                            out invoiceDate);
                    if (success)
                    {
                        holder.InvoiceDate.Text = invoiceDate.ToString("yyyy-MM-dd");
                    }
                    
                    holder.InvoiceNumber.Text = this._lists[position].Invoice_No;
                    holder.InvoiceAmount.Text = this._lists[position].Invoice_Amount;
                    holder.InvoiceQTY.Text = this._lists[position].Invoice_QTY;
                    holder.OrderNo.Text = this._lists[position].Order_No;
                    holder.OrderCS.Text = this._lists[position].Order_CS;
                    holder.OrderAmt.Text = this._lists[position].Order_Amt;

                }
                return convertView;
                
                
            }

            
        }

        #region hanler and callback
        /// <summary>
        /// Runs on the main looper for each page request. It loads PageItemCount rows starting at
        /// Page * PageItemCount, appends them to the adapter and refreshes it.
        /// </summary>
        private class GetArOpenDetailHandlerCallBack : Java.Lang.Object, global::Android.OS.Handler.ICallback
        {
            AROpenAdapter adapter;
            VisitCustomerInfoActivity activity;

            public GetArOpenDetailHandlerCallBack(AROpenAdapter adapter, VisitCustomerInfoActivity activity)
            {
                this.adapter = adapter;
                this.activity = activity;
            }

            public bool HandleMessage(Message msg)
            {
                switch (msg.What)
                {
                    case MSG_GET_AROPENDETIAL:

                        // E.g. Page 2 with PageItemCount 6 starts at index 12.
                        int startIndex = adapter.Page * AROpenAdapter.PageItemCount;
                        var pageDetails = this.activity.GetArOpenDetailsByCustomerBillToWithPage(App.VisitCustomerInfo.BILL_TO, startIndex, AROpenAdapter.PageItemCount);
                        foreach (var item in pageDetails)
                        {
                            adapter.AROpenDetail.Add(item);
                        }
                        // A full page means more rows may exist, so the footer stays and Page
                        // advances. If exactly 6 rows were left, the next click returns none and
                        // the footer disappears. A short page removes the footer.
                        if (pageDetails.Count >= AROpenAdapter.PageItemCount)
                        {
                            adapter.HasItems = true;
                            adapter.Page++;
                        }
                        else if (pageDetails.Count < AROpenAdapter.PageItemCount)
                        {
                            adapter.HasItems = false;
                        }
                        this.activity.RunOnUiThread(() => adapter.NotifyDataSetChanged());
                        break;
                    default:
                        break;
                }

                return true;
            }
        }
        #endregion
    }
}
