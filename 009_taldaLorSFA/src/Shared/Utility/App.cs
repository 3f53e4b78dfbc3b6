/*
 * Holds the app's fixed settings (service and sync endpoints, date and number formats, timeouts,
 * printer layout values) and the session state that screens share. Most session properties go
 * through SFAPlatform.Instance.PlatformStateService, each keyed by the property's own name, in one
 * of two shapes. Uncached ones read the service on every get and fall back to a default when the
 * key is missing. Cached ones keep a private static copy filled on the first successful read, and
 * their setter updates both the copy and the service. Plain static fields and auto-properties keep
 * their state in process memory only. Every state-backed accessor goes through
 * SFAPlatform.Instance, so the platform must be ready before any of them is touched.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.Platform;
using taldaLor.SFA.Shared.Sync;
using taldaLor.SFA.Shared.DAL;
using System.IO;

namespace taldaLor.SFA.Shared.Utility
{
    /// <summary>
    /// Represents the Applications all constant value.
    /// </summary>
    public class App
    {
        /// <summary>
        /// These are key names only. Nothing in this class reads or writes them, so they are paired
        /// with the value constants below by name alone.
        /// </summary>
        public const string serviceHostKey = "SERVICE_HOST";
        public const string servicePortKey = "SERVICE_PORT";
        public const string servicePathKey = "SERVICE_PATH";
        /// <summary>
        /// The SYNC_ keys mirror the SERVICE_ keys above. The built-in values below give both sets
        /// the same host but different paths.
        /// </summary>
        public const string syncHostKey = "SYNC_HOST";
        public const string syncPortKey = "SYNC_PORT";
        public const string syncPathKey = "SYNC_PATH";

        /// <summary>
        /// Host,Port And Path of SERVICE_URL.
        /// </summary>
        public const string serviceHost = "sales.example";
        /// <summary>
        /// Host,Port And Path of SERVICE_URL.
        /// </summary>
        public const string servicePort = "";
        /// <summary>
        /// Host,Port And Path of SERVICE_URL.
        /// </summary>
        public const string servicePath = "sfaservice";

        /// <summary>
        /// Host,Path and Port of Mobile Service.
        /// </summary>
        public const string syncHost = "sales.example";
        /// <summary>
        /// Mobile Service Port
        /// </summary>
        public const string syncPort = "";
        /// <summary>
        /// Mobile Service Path
        /// </summary>
        public const string syncPath = "sfasync";
        /// <summary>
        /// Constant REGEX_PATTERN.
        /// </summary>
        public const string Pattern = "^[0-9]*$";
        /// <summary>
        /// Constant DownloadTimeOut.
        /// </summary>
        public const int DownloadTimeOut = 120000;
        /// <summary>
        /// Constant UploadTimeOut.
        /// </summary>
        public const int UploadTimeOut = 15000;
        /// <summary>
        /// Constant UploadDbTimeOut.
        /// </summary>
        public const int UploadDbTimeOut = 180000;

        /// <summary>
        /// date of day.
        /// </summary>
        public const string DATEONLY = "yyMMdd";

        /// <summary>
        /// date of day.
        /// </summary>
        public const string DATEONLYFORMESSAGE = "yyyy-MM-dd";

        /// <summary>
        /// date and time of day.
        /// </summary>
        public const string DATETIME = "yyMMddHHmmss";

        /// <summary>
        /// visit date and time of day.
        /// </summary>
        public const string VISITDATETIME = "yyyy-MM-dd HH:mm:ss";
        /// <summary>
        /// OrderStaus date and time of day.
        /// </summary>
        public const string ORDERSTATUSDATETIME = "yyyy-MM-dd";
        /// <summary>
        /// date year and date of month.
        /// </summary>
        public const string DATEMONTHYEAR = "yyyy MMMM dd,dddd";

        /// <summary>
        /// time.
        /// </summary>
        public const string TIMEONLY = "HH:mm:ss";

        /// <summary>
        /// delivery date.
        /// </summary>
        public const string DATEONLYFORDELEVERYDATE = "yyyyMMdd";

        /// <summary>
        /// workflow date and time of day.
        /// </summary>
        public const string WORKFLOWDATETIME = "MMM dd HH:mm";

        /// <summary>
        /// empty string format.
        /// </summary>
        public const string strEmptyStringFormat = "   ";

        /// <summary>
        /// Expired date number for order.
        /// </summary>
        public const int ExpiredDateForOrder = 21;

        /// <summary>
        /// Expired date number for other data.
        /// </summary>
        public const int ExpiredDateForOtherData = 3;

        /// <summary>
        /// The time span for each operation.
        /// </summary>
        public const int TimeSpan = 15;

        /// <summary>
        /// The Mobile Platform
        /// </summary>
        public const string MobilePlatform = "Android";

        /// <summary>
        /// The Android Mobile Platform
        /// </summary>
        public const string AndroidMobilePlatform = "Android";
     
        /// <summary>
        /// Max Times
        /// </summary>
        public const int MaxTimes = 3;

        /// <summary>
        /// For Each Timer
        /// </summary>
        public const int ForTimer = 1;

        /// <summary>
        /// amount format for decimal.
        /// </summary>
        public const string AmountFormatWithDecimal = "#,##0.00";

        /// <summary>
        /// amout format for integer.
        /// </summary>
        public const string AmountFormatWithOutDecimal = "#,##0";

        /// <summary>
        /// Database Name
        /// </summary>
        public const string DATABASE_NAME = "MobileDataBase.sqlite";

        /// <summary>
        /// A second database file name, different from DATABASE_NAME, so code that uses both
        /// constants works with two separate files.
        /// </summary>
        public const string DATABASE_NAME_ZIP = "NewDataBase.sqlite";

        /// <summary>
        /// Log File Path
        /// </summary>
        public const string LogFilePath = "ms-appx:///Data/SFAErrorLog.txt";

        #region ---------------- print config value --------------

        /// <summary>
        /// The print model tag for the default group. C# string equality with == is case-sensitive,
        /// so this lowercase value does not equal "V1".
        /// </summary>
        public const string DEFAULT_PRINT_MODEL = "v1";

        /// <summary>
        /// Font codes are opaque strings passed through unchanged. The default content font differs
        /// from the code that V1 and V2 share.
        /// </summary>
        public const string DEFAULT_CONTENT_FONT = "HBRWS";

        /// <summary>
        /// The default bold font code. It is the same code that V1_BOLD_FONT holds; V2_BOLD_FONT
        /// uses a different one.
        /// </summary>
        public const string DEFAULT_BOLD_FOLD = "HBRWB";

        /// <summary>
        /// The default group uses zero for both offsets, while V1 and V2 both use 5 and 8.
        /// </summary>
        public const int DEFAULT_OFFSET_X = 0;

        public const int DEFAULT_OFFSET_Y = 0;

        /// <summary>
        /// The default line-advance value is 30, above the 24 that both V1 and V2 use.
        /// </summary>
        public const int DEFAULT_TOTAL_NEXTLINE_HEIGHT = 30;

        /// <summary>
        /// The default group uses 80 for the footer and 40 for the header, whereas V1 and V2 use 48
        /// for both.
        /// </summary>
        public const int DEFAULT_FOOTER_HEIGHT = 80;

        public const int DEFAULT_HEADER_HEIGHT = 40;
        #endregion
        #region ---------------- print value(v1) ------------------

        /// <summary>
        /// V1 and V2 share this content font code, and all their numeric values match, so the two
        /// groups differ only in their bold font.
        /// </summary>
        public const string V1_CONTENT_FONT = "PE203";

        /// <summary>
        /// This bold code is the only value that separates V1 from V2.
        /// </summary>
        public const string V1_BOLD_FONT = "HBRWB";

        /// <summary>
        /// V1's offsets are identical to V2's: 5 horizontally and 8 vertically.
        /// </summary>
        public const int V1_OFFSET_X = 5;

        public const int V1_OFFSET_Y = 8;

        /// <summary>
        /// Line advance 24, footer 48 and header 48; V2 repeats all three.
        /// </summary>
        public const int V1_TOTAL_NEXTLINE_HEIGHT = 24;

        public const int V1_FOOTER_HEIGHT = 48;

        public const int V1_HEADER_HEIGHT = 48;
        #endregion

        #region ---------------- print value(v2）-------------------

        /// <summary>
        /// The same content font code as V1_CONTENT_FONT.
        /// </summary>
        public const string V2_CONTENT_FONT = "PE203";

        /// <summary>
        /// The single V2 field whose value differs from its V1 counterpart.
        /// </summary>
        public const string V2_BOLD_FONT = "PB107";

        public const int V2_OFFSET_X = 5;

        public const int V2_OFFSET_Y = 8;

        public const int V2_TOTAL_NEXTLINE_HEIGHT = 24;

        public const int V2_FOOTER_HEIGHT = 48;

        public const int V2_HEADER_HEIGHT = 48;
        #endregion

        #region -------------system config-------------

        /// <summary>
        /// Keys for the per-report print counts. Each count has a default below, stored as text.
        /// </summary>
        public const string ORDERSUMMARY_PRINTNUMBER_KEY = "OrderSummaryPrintNumber";

        public const string DAILYSALES_PRINTNUMBER_KEY = "DailySalesPrintNumber";

        public const string ROUTESUMMARY_PRINTNUMBER_KEY = "RouteSummaryPrintNumber";

        /// <summary>
        /// The order summary defaults to "3" and the other two reports to "1". These are strings,
        /// so a caller must parse them (for example with int.Parse) before doing any counting.
        /// </summary>
        public const string DEFAULT_ORDERSUMMARY_PRINTNUMBER_VALUE = "3";

        public const string DEFAULT_DAILYSALES_PRINTNUMBER_VALUE = "1";

        public const string DEFAULT_ROUTESUMMARY_PRINTNUMBER_VALUE = "1";
        #endregion
        

        #region Session
        /// <summary>
        /// Is Show Soft Keyboard
        /// </summary>
        public static bool isShowSoftKeyboard { get; set; }

        /// <summary>
        /// Plain static fields such as this one live only in process memory. Unlike the
        /// state-service properties further down, they are never written to PlatformStateService,
        /// so each starts again from its initializer when the process starts.
        /// </summary>
        public static bool HasLogin = false;

        //Is Enabled Coupons
        public static bool IsEnabledCoupon = false;

        /// <summary>
        /// Starts true. Every other plain boolean field or auto-property in App starts false.
        /// </summary>
        public static bool IsSingleUse = true;

        /// <summary>
        /// Each member has an explicit integer, 0 to 3, so stored or compared numbers keep their
        /// meaning even if the members are reordered.
        /// </summary>
        public enum PromationSelectedType
        { 
            /// <summary>
            /// Zero, so a default-initialized variable of this enum type reads as Default.
            /// </summary>
            Default = 0,
            Reason =1,
            Normal = 2,
            Pilot = 3
        }

        /// <summary>
        /// Created once by the static initializer and shared by every caller. Nothing in App clears
        /// or replaces it, so its items remain until some caller removes them or assigns a new
        /// list.
        /// </summary>
        public static List<PromotionByOrderData> ByOrderPromorations = new List<PromotionByOrderData>();

        /// <summary>
        /// A single shared instance made when the type is initialized. Callers can change its
        /// members or replace the whole field, and every reader sees whichever object the field
        /// currently holds.
        /// </summary>
        public static CtsCoolerView CtsCoolerInputBarcode = new CtsCoolerView();

        /// <summary>
        /// User information.
        /// </summary>
        public static UserInfo User
        {
            // Lazily filled. The first read with an empty cache looks up the "User" key, and later
            // reads return the cached object without asking the state service again.
            get
            {
                if (_user == null)
                {
                    // When the key exists, whatever Get returns becomes the cache. If that is
                    // null, the cache stays empty and the next read repeats the lookup.
                    if (SFAPlatform.Instance.PlatformStateService.ContainsKey("User"))
                    {
                        _user = SFAPlatform.Instance.PlatformStateService.Get<UserInfo>("User");
                    }
                    else
                    {
                        // When the key is missing, a blank UserInfo is cached but not written
                        // back, so the state service still lacks "User" until the setter runs.
                        // This branch never returns null.
                        _user = new UserInfo();
                    }
                }
                return _user;
            }
            // Writes the cache and the state service together so they stay consistent. Assigning
            // null empties the cache, so the next get goes back to the state-service lookup.
            set
            {
                _user = value;
                SFAPlatform.Instance.PlatformStateService.Set("User", value);
            }
        }

        /// <summary>
        /// Weather data is held in three memory-only static fields, all starting null. Nothing here
        /// fills them, so readers check for null before use.
        /// </summary>
        public static WeatherView CurrentWeather;

        public static WeatherObject WeatherApiData;

        public static ObservableCollection<WeatherView> WeatherListData;

        /// <summary>
        /// Both start null, unlike ListWorkFlowTempDeletePhotos below, which is created empty up
        /// front.
        /// </summary>
        public static IList<VisitPhotoView> ListWorkFlowPhotos;

        public static IList<VisitPhotoView> ListWorkFlowTempPhotos;
        /// <summary>
        /// Initialized to an empty list, so callers can add items without a null check. The two
        /// photo lists above have no such initializer.
        /// </summary>
        public static IList<VisitPhotoView> ListWorkFlowTempDeletePhotos = new List<VisitPhotoView>();

        /// <summary>
        /// The cache behind User. Each private or public underscore field below plays the same role
        /// for the property that follows it.
        /// </summary>
        private static UserInfo _user;

        /// <summary>
        /// List Large Image.
        /// </summary>
        public static ObservableCollection<VisitLargePhotoView> _listLargeImage;
        /// <summary>
        /// ListLargeImage
        /// </summary>
        public static ObservableCollection<VisitLargePhotoView> ListLargeImage
        {
            // Same lazy pattern as User but with no fallback: a missing key leaves the cache null,
            // and the property returns null. Because _listLargeImage is public, assigning it
            // directly changes only the cache and leaves the state-service entry as it was.
            get
            {
                if (_listLargeImage == null)
                {
                    // The ternary returns null without calling Get when the key is absent, so Get
                    // is only reached for keys known to exist.
                    _listLargeImage = SFAPlatform.Instance.PlatformStateService.ContainsKey("ListLargeImage") ?
                        SFAPlatform.Instance.PlatformStateService.Get<ObservableCollection<VisitLargePhotoView>>("ListLargeImage") : null;
                }
                return _listLargeImage;
            }
            set
            {
                // The setter is the only path that updates both the cache and the stored copy.
                _listLargeImage = value;
                SFAPlatform.Instance.PlatformStateService.Set("ListLargeImage", value);
            }
        }
        /// <summary>
        /// IsNeedReloadModule
        /// </summary>
        public static bool IsNeedReloadModule
        {
            // An uncached flag. Every read asks the state service, so a value stored under this
            // key by any code is seen at once. A missing key reads as false.
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("IsNeedReloadModule"))
                {
                    return false;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<bool>("IsNeedReloadModule");
            }
            // The only write path in App. The flag keeps its value until the next assignment;
            // nothing here resets it.
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("IsNeedReloadModule", value);
            }
        }

        /// <summary>
        /// IsNeedReloadProcessForm
        /// </summary>
        public static bool IsNeedReloadProcessForm
        {
            // Read fresh on every access; false until first set.
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("IsNeedReloadProcessForm"))
                {
                    return false;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<bool>("IsNeedReloadProcessForm");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("IsNeedReloadProcessForm", value);
            }
        }
        /// <summary>
        /// CurrTaskNo
        /// </summary>
        public static string CurrTaskNo
        {
            // A missing key yields string.Empty rather than null, so comparisons and concatenation
            // work without a null check on an unset session.
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("CurrTaskNo"))
                {
                    return string.Empty;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<string>("CurrTaskNo");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("CurrTaskNo", value);
            }
        }

        /// <summary>
        /// CurrDetailNo
        /// </summary>
        public static string CurrDetailNo
        {
            // Same empty-string default as CurrTaskNo. The two are independent keys, and setting
            // one leaves the other unchanged.
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("CurrDetailNo"))
                {
                    return string.Empty;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<string>("CurrDetailNo");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("CurrDetailNo", value);
            }
        }

        /// <summary>
        /// WF_OnlySaveMemory
        /// </summary>
        public static bool WF_OnlySaveMemory
        {
            // A flag read straight from the state service on each access; false when it has never
            // been stored.
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("WF_OnlySaveMemory"))
                {
                    return false;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<bool>("WF_OnlySaveMemory");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("WF_OnlySaveMemory", value);
            }
        }

        /// <summary>
        /// IsNeedReloadRequestForm
        /// </summary>
        public static bool IsNeedReloadRequestForm
        {
            // False until set, and never cached, so the value always comes from the state service.
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("IsNeedReloadRequestForm"))
                {
                    return false;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<bool>("IsNeedReloadRequestForm");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("IsNeedReloadRequestForm", value);
            }
        }
        /// <summary>
        /// CurrRequestTypeName
        /// </summary>
        public static string CurrRequestTypeName
        {
            // A text value with an empty-string default when the key is absent.
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("CurrRequestTypeName"))
                {
                    return string.Empty;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<string>("CurrRequestTypeName");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("CurrRequestTypeName", value);
            }
        }

        /// <summary>
        /// CurrRequestType
        /// </summary>
        public static string CurrRequestType
        {
            // Stored under its own key, separate from CurrRequestTypeName. Setting either one does
            // not update the other, so keeping them consistent is up to the code that assigns
            // them.
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("CurrRequestType"))
                {
                    return string.Empty;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<string>("CurrRequestType");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("CurrRequestType", value);
            }
        }

        /// <summary>
        /// IsNeedReloadMyRequest
        /// </summary>
        public static bool IsNeedReloadMyRequest
        {
            // An uncached flag defaulting to false, read and written under its own name.
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("IsNeedReloadMyRequest"))
                {
                    return false;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<bool>("IsNeedReloadMyRequest");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("IsNeedReloadMyRequest", value);
            }
        }

        

        /// <summary>
        /// List Cts Results.
        /// </summary>
        private static IList<CtsResultView> _listCtsResults;

        /// <summary>
        /// List Cts Results
        /// </summary>
        public static IList<CtsResultView> ListCtsResults
        {
            // A cached read. The key is fetched as List<CtsResultView>, while the setter accepts
            // any IList<CtsResultView>, so the stored object is whatever the last assignment
            // passed in.
            get
            {
                if (_listCtsResults == null)
                {
                    _listCtsResults = SFAPlatform.Instance.PlatformStateService.ContainsKey("ListCtsResults") ?
                        SFAPlatform.Instance.PlatformStateService.Get<List<CtsResultView>>("ListCtsResults") : null;
                }
                return _listCtsResults;
            }
            set
            {
                // Assigning null empties the cache, so the next read consults the state service
                // again instead of returning a stale list.
                _listCtsResults = value;
                SFAPlatform.Instance.PlatformStateService.Set("ListCtsResults", value);
            }
        }

        /// <summary>
        /// List OOS Product.
        /// </summary>
        private static ObservableCollection<PRODUCTVIEW> _listOOSProduct;

        /// <summary>
        /// List OOS Product
        /// </summary>
        public static ObservableCollection<PRODUCTVIEW> ListOOSProduct
        {
            // Returns the cached collection itself, so items added or removed by one caller are
            // visible to every later reader of this property.
            get
            {
                if (_listOOSProduct == null)
                {
                    _listOOSProduct = SFAPlatform.Instance.PlatformStateService.ContainsKey("ListOOSProduct") ?
                        SFAPlatform.Instance.PlatformStateService.Get<ObservableCollection<PRODUCTVIEW>>("ListOOSProduct") : null;
                }
                return _listOOSProduct;
            }
            set
            {
                _listOOSProduct = value;
                SFAPlatform.Instance.PlatformStateService.Set("ListOOSProduct", value);
            }
        }

        /// <summary>
        /// A counter stored as an int, reading 0 when unset. It is written separately from
        /// ProfileTotalNum, so the two only form a consistent pair, such as 3 done out of 10, when
        /// both have been assigned.
        /// </summary>
        public static int ProfileFinishNum
        {
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("ProfileFinishNum"))
                {
                    return 0;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<int>("ProfileFinishNum");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("ProfileFinishNum", value);
            }
        }

        /// <summary>
        /// Reads 0 when unset. A caller that divides by it with integer arithmetic must handle that
        /// case, because integer division by zero throws DivideByZeroException.
        /// </summary>
        public static int ProfileTotalNum
        {
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("ProfileTotalNum"))
                {
                    return 0;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<int>("ProfileTotalNum");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("ProfileTotalNum", value);
            }
        }

        /// <summary>
        /// Behaves like the other uncached flags: it reads the state service each time and returns
        /// false when the key is missing.
        /// </summary>
        public static bool IsFromSalesFunction
        {
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("IsFromSalesFunction"))
                {
                    return false;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<bool>("IsFromSalesFunction");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("IsFromSalesFunction", value);
            }
        }

        /// <summary>
        /// A separate key from IsFromSalesFunction. Nothing in App makes the two exclusive, so both
        /// can be true at once.
        /// </summary>
        public static bool IsFromRouteSelection
        {
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("IsFromRouteSelection"))
                {
                    return false;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<bool>("IsFromRouteSelection");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("IsFromRouteSelection", value);
            }
        }


        /// <summary>
        /// List Cts Coolers.
        /// </summary>
        private static ObservableCollection<CtsCoolerView> _listCtsCoolers;
        

        /// <summary>
        /// List Cts Coolers.
        /// </summary>
        public static ObservableCollection<CtsCoolerView> ListCtsCoolers
        {
            // Returns null until a collection is assigned or found under the key, so callers must
            // assign a collection before they can add to it.
            get
            {
                if (_listCtsCoolers == null)
                {
                    _listCtsCoolers = SFAPlatform.Instance.PlatformStateService.ContainsKey("ListCtsCoolers") ?
                        SFAPlatform.Instance.PlatformStateService.Get<ObservableCollection<CtsCoolerView>>("ListCtsCoolers") : null;
                }
                return _listCtsCoolers;
            }
            set
            {
                // Replaces the cached reference and the stored entry in one step, so later reads
                // return this exact collection.
                _listCtsCoolers = value;
                SFAPlatform.Instance.PlatformStateService.Set("ListCtsCoolers", value);
            }
        }

        /// <summary>
        /// _listMeasureProfile
        /// </summary>
        private static IList<Trans_MeasureTransactionSummary> _listMeasureProfile;

        /// <summary>
        /// List _listMeasureProfile
        /// </summary>
        public static IList<Trans_MeasureTransactionSummary> ListMeasureProfile
        {
            // Read back as List<Trans_MeasureTransactionSummary>, the same element type
            // SummaryInfo uses, but under another key. The two share data only if a caller assigns
            // the same list to both.
            get
            {
                if (_listMeasureProfile == null)
                {
                    _listMeasureProfile = SFAPlatform.Instance.PlatformStateService.ContainsKey("ListMeasureProfile") ?
                        SFAPlatform.Instance.PlatformStateService.Get<List<Trans_MeasureTransactionSummary>>("ListMeasureProfile") : null;
                }
                return _listMeasureProfile;
            }
            set
            {
                _listMeasureProfile = value;
                SFAPlatform.Instance.PlatformStateService.Set("ListMeasureProfile", value);
            }
        }
        
        /// <summary>
        /// Memory WF_TaskHead
        /// </summary>
        private static List<WF_TaskHead> _memoryTaskHead;

        /// <summary>
        /// Memory WF_TaskHead
        /// </summary>
        public static List<WF_TaskHead> MemoryTaskHead
        {
            // The task head, detail and form lists each have their own key and cache. App does not
            // keep them in step, so callers that change one keep the others consistent themselves.
            get
            {
                if (_memoryTaskHead == null)
                {
                    _memoryTaskHead = SFAPlatform.Instance.PlatformStateService.ContainsKey("MemoryTaskHead") ?
                        SFAPlatform.Instance.PlatformStateService.Get<List<WF_TaskHead>>("MemoryTaskHead") : null;
                }
                return _memoryTaskHead;
            }
            set
            {
                _memoryTaskHead = value;
                SFAPlatform.Instance.PlatformStateService.Set("MemoryTaskHead", value);
            }
        }
        
        /// <summary>
        /// Memory WF_TaskDetail
        /// </summary>
        private static List<WF_TaskDetail> _memoryTaskDetail;

        /// <summary>
        /// Memory WF_TaskDetail
        /// </summary>
        public static List<WF_TaskDetail> MemoryTaskDetail
        {
            // Null until assigned or found in the state service; the getter never creates an empty
            // list.
            get
            {
                if (_memoryTaskDetail == null)
                {
                    _memoryTaskDetail = SFAPlatform.Instance.PlatformStateService.ContainsKey("MemoryTaskDetail") ?
                        SFAPlatform.Instance.PlatformStateService.Get<List<WF_TaskDetail>>("MemoryTaskDetail") : null;
                }
                return _memoryTaskDetail;
            }
            set
            {
                _memoryTaskDetail = value;
                SFAPlatform.Instance.PlatformStateService.Set("MemoryTaskDetail", value);
            }
        }
        
        /// <summary>
        /// Memory WF_TaskForm
        /// </summary>
        private static List<WF_TaskForm> _memoryTaskForm;

        /// <summary>
        /// Memory WF_TaskForm
        /// </summary>
        public static List<WF_TaskForm> MemoryTaskForm
        {
            // Same cached shape as the two task lists above, under the key "MemoryTaskForm".
            get
            {
                if (_memoryTaskForm == null)
                {
                    _memoryTaskForm = SFAPlatform.Instance.PlatformStateService.ContainsKey("MemoryTaskForm") ?
                        SFAPlatform.Instance.PlatformStateService.Get<List<WF_TaskForm>>("MemoryTaskForm") : null;
                }
                return _memoryTaskForm;
            }
            set
            {
                _memoryTaskForm = value;
                SFAPlatform.Instance.PlatformStateService.Set("MemoryTaskForm", value);
            }
        }

        /// <summary>
        /// Order Status Current Info
        /// </summary>
        private static ORDERSTATUSVIEW _orderStatusCurrentInfo;

        /// <summary>
        /// Order Status Current Info.
        /// </summary>
        public static ORDERSTATUSVIEW OrderStatusCurrentInfo
        {
            // A single view object, cached after the first successful read. Later reads ignore any
            // change made to this key in the state service by code that bypasses this setter.
            get
            {
                if (_orderStatusCurrentInfo == null)
                {
                    _orderStatusCurrentInfo = SFAPlatform.Instance.PlatformStateService.ContainsKey("OrderStatusCurrentInfo") ?
                        SFAPlatform.Instance.PlatformStateService.Get<ORDERSTATUSVIEW>("OrderStatusCurrentInfo") : null;
                }
                return _orderStatusCurrentInfo;
            }
            set
            {
                _orderStatusCurrentInfo = value;
                SFAPlatform.Instance.PlatformStateService.Set("OrderStatusCurrentInfo", value);
            }
        }

        /// <summary>
        /// List Visit Photo View .
        /// </summary>
        private static ObservableCollection<VisitPhotoView> _listVisitPhotos;

        /// <summary>
        /// List Visit Photo View 
        /// </summary>
        public static ObservableCollection<VisitPhotoView> ListVisitPhotos
        {
            // Photo views for the visit, cached like the other collections; null until assigned or
            // found in the state service.
            get
            {
                if (_listVisitPhotos == null)
                {
                    _listVisitPhotos = SFAPlatform.Instance.PlatformStateService.ContainsKey("ListVisitPhotos") ?
                        SFAPlatform.Instance.PlatformStateService.Get<ObservableCollection<VisitPhotoView>>("ListVisitPhotos") : null;
                }
                return _listVisitPhotos;
            }
            set
            {
                _listVisitPhotos = value;
                SFAPlatform.Instance.PlatformStateService.Set("ListVisitPhotos", value);
            }
        }

        /// <summary>
        /// Profile ID.
        /// </summary>
        public static int ProfileID
        {
            // An int identifier with 0 as the unset value, so a stored ID of 0 cannot be told
            // apart from a missing one.
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("ProfileID"))
                {
                    return 0;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<int>("ProfileID");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("ProfileID", value);
            }
        }

        /// <summary>
        /// Group Summary 
        /// </summary>
        public static List<SurveySummaryView> GroupSummary
        {
            // Uncached. When the key is missing, each read builds a new empty list, so items added
            // to that list are lost unless the caller assigns it back through the setter.
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("GroupSummary"))
                {
                    return new List<SurveySummaryView>();
                }

                return SFAPlatform.Instance.PlatformStateService.Get<List<SurveySummaryView>>("GroupSummary");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("GroupSummary", value);
            }
        }

        /// <summary>
        ///SummaryInfo 
        /// </summary>
        private static List<Trans_MeasureTransactionSummary> _summaryInfo;

        /// <summary>
        /// SummaryInfo 
        /// </summary>
        public static List<Trans_MeasureTransactionSummary> SummaryInfo
        {
            // The cached summary list; it shares its element type with ListMeasureProfile but has
            // its own key.
            get
            {
                if (_summaryInfo == null)
                {
                    _summaryInfo = SFAPlatform.Instance.PlatformStateService.ContainsKey("SummaryInfo") ?
                        SFAPlatform.Instance.PlatformStateService.Get<List<Trans_MeasureTransactionSummary>>("SummaryInfo") : null;
                }
                return _summaryInfo;
            }
            set
            {
                _summaryInfo = value;
                SFAPlatform.Instance.PlatformStateService.Set("SummaryInfo", value);
            }
        }

        /// <summary>
        /// DetailListInfo 
        /// </summary>
        private static List<List<Trans_MeasureTransactionDetail>> _detailListInfo;

        /// <summary>
        /// DetailListInfo
        /// </summary>
        public static List<List<Trans_MeasureTransactionDetail>> DetailListInfo
        {
            // A list of lists cached as one object. Changes to an inner list affect the cached
            // outer object directly, without a setter call.
            get
            {
                if (_detailListInfo == null)
                {
                    _detailListInfo = SFAPlatform.Instance.PlatformStateService.ContainsKey("DetailListInfo") ?
                        SFAPlatform.Instance.PlatformStateService.Get<List<List<Trans_MeasureTransactionDetail>>>("DetailListInfo") : null;
                }
                return _detailListInfo;
            }
            set
            {
                _detailListInfo = value;
                SFAPlatform.Instance.PlatformStateService.Set("DetailListInfo", value);
            }
        }

        /// <summary>
        /// A missing key reads as SyncMode.OnlyUpload, so an untouched session reports that mode
        /// rather than an unset state.
        /// </summary>
        public static SyncMode UserState
        {
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("UserState"))
                {
                    return SyncMode.OnlyUpload;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<SyncMode>("UserState");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("UserState", value);
            }
        }

        /// <summary>
        /// A flag that is false until stored; it is read fresh each time, so a change made anywhere
        /// is seen on the next access.
        /// </summary>
        public static bool IsExit
        {
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("IsExit"))
                {
                    return false;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<bool>("IsExit");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("IsExit", value);
            }
        }

        /// <summary>
        /// User ID.
        /// </summary>
        public static string USER_ID
        {
            // Stored apart from User: setting User does not update USER_ID or USER_NAME, and
            // setting these does not change the User object.
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("USER_ID"))
                {
                    return string.Empty;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<string>("USER_ID");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("USER_ID", value);
            }
        }

        /// <summary>
        /// User Name.
        /// </summary>
        public static string USER_NAME
        {
            // An empty string when unset, under its own key, independent of User.
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("USER_NAME"))
                {
                    return string.Empty;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<string>("USER_NAME");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("USER_NAME", value);
            }
        }

        /// <summary>
        /// Local Language
        /// </summary>
        public static string LOCAL_LANGUAGE_ID
        {
            // The language identifier as text, empty until assigned.
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("LOCAL_LANGUAGE_ID"))
                {
                    return string.Empty;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<string>("LOCAL_LANGUAGE_ID");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("LOCAL_LANGUAGE_ID", value);
            }
        }

        /// <summary>
        /// strConditionForOnRouteList
        /// </summary>
        public static string strConditionForOnRouteList
        {
            // Each list screen has its own saved condition string under a separate key, and all of
            // them default to empty text when nothing has been stored.
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("strConditionForOnRouteList"))
                {
                    return string.Empty;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<string>("strConditionForOnRouteList");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("strConditionForOnRouteList", value);
            }
        }

        /// <summary>
        /// strConditionForOffRouteList
        /// </summary>
        public static string strConditionForOffRouteList
        {
            // The saved condition for the off-route list, kept apart from the on-route one above.
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("strConditionForOffRouteList"))
                {
                    return string.Empty;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<string>("strConditionForOffRouteList");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("strConditionForOffRouteList", value);
            }
        }

        /// <summary>
        /// strConditionForCustomerManagement
        /// </summary>
        public static string strConditionForCustomerManagement
        {
            // The condition text for customer management; empty when unset.
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("strConditionForCustomerManagement"))
                {
                    return string.Empty;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<string>("strConditionForCustomerManagement");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("strConditionForCustomerManagement", value);
            }
        }

        /// <summary>
        /// strConditionForOrderTakingList
        /// </summary>
        public static string strConditionForOrderTakingList
        {
            // The condition text for the order-taking list, read fresh on each access.
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("strConditionForOrderTakingList"))
                {
                    return string.Empty;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<string>("strConditionForOrderTakingList");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("strConditionForOrderTakingList", value);
            }
        }

        /// <summary>
        /// strConditionForStockCountList
        /// </summary>
        public static string strConditionForStockCountList
        {
            // The condition text for the stock count list, separate from the MDC stock count
            // condition below.
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("strConditionForStockCountList"))
                {
                    return string.Empty;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<string>("strConditionForStockCountList");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("strConditionForStockCountList", value);
            }
        }
        /// <summary>
        /// Manage Display Case For Stock Count list name
        /// </summary>
        public static string strConditionForMDCStockCountList
        {
            // Its own key, distinct from strConditionForStockCountList, so the two stock count
            // screens keep separate conditions.
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("strConditionForMDCStockCountList"))
                {
                    return string.Empty;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<string>("strConditionForMDCStockCountList");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("strConditionForMDCStockCountList", value);
            }
        }

        /// <summary>
        /// strConditionForTradeReturnsList
        /// </summary>
        public static string strConditionForTradeReturnsList
        {
            // The condition text for trade returns; empty string when absent.
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("strConditionForTradeReturnsList"))
                {
                    return string.Empty;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<string>("strConditionForTradeReturnsList");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("strConditionForTradeReturnsList", value);
            }
        }
        /// <summary>
        /// strConditionForOrderStatusList
        /// </summary>
        public static string strConditionForOrderStatusList
        {
            // The condition text for the order status list, read from the state service on each
            // get.
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("strConditionForOrderStatusList"))
                {
                    return string.Empty;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<string>("strConditionForOrderStatusList");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("strConditionForOrderStatusList", value);
            }
        }

        /// <summary>
        /// Code and name for order status are stored under separate keys, and nothing here ties one
        /// to the other.
        /// </summary>
        public static string strCodeForOrderStatus
        {
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("strCodeForOrderStatus"))
                {
                    return string.Empty;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<string>("strCodeForOrderStatus");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("strCodeForOrderStatus", value);
            }
        }

        /// <summary>
        /// Empty when unset, independent of strCodeForOrderStatus.
        /// </summary>
        public static string strNameForOrderStatus
        {
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("strNameForOrderStatus"))
                {
                    return string.Empty;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<string>("strNameForOrderStatus");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("strNameForOrderStatus", value);
            }
        }


        /// <summary>
        /// Route Selection Type.
        /// </summary>
        public static string RouteSelectionType
        {
            // Route selection type as text, with an empty-string default.
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("RouteSelectionType"))
                {
                    return string.Empty;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<string>("RouteSelectionType");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("RouteSelectionType", value);
            }
        }


        /// <summary>
        /// Visit Type.
        /// </summary>
        public static string VisitType
        {
            // Visit type as text; empty until assigned.
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("VisitType"))
                {
                    return string.Empty;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<string>("VisitType");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("VisitType", value);
            }
        }

        /// <summary>
        /// Customer Id.
        /// </summary>
        public static string CustomerId
        {
            // The customer ID and code use separate keys, and neither is updated by the
            // VisitCustomerInfo setter. Assigning the customer view leaves these strings as they
            // were.
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("CustomerId"))
                {
                    return string.Empty;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<string>("CustomerId");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("CustomerId", value);
            }
        }

        /// <summary>
        /// Customer Code.
        /// </summary>
        public static string CustomerCode
        {
            // Empty when unset and written only through this setter.
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("CustomerCode"))
                {
                    return string.Empty;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<string>("CustomerCode");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("CustomerCode", value);
            }
        }

        /// <summary>
        /// SdCustomerInformation.
        /// </summary>
        private static CUSTOMERINFOVIEW _visitCustomerInfo;

        /// <summary>
        /// SdCustomerInformation.
        /// </summary>
        public static CUSTOMERINFOVIEW VisitCustomerInfo
        {
            // A cached customer view, null when neither assigned nor stored.
            get
            {
                if (_visitCustomerInfo == null)
                {
                    _visitCustomerInfo = SFAPlatform.Instance.PlatformStateService.ContainsKey("VisitCustomerInfo") ?
                        SFAPlatform.Instance.PlatformStateService.Get<CUSTOMERINFOVIEW>("VisitCustomerInfo") : null;
                }
                return _visitCustomerInfo;
            }
            set
            {
                _visitCustomerInfo = value;
                SFAPlatform.Instance.PlatformStateService.Set("VisitCustomerInfo", value);
            }
        }

        /// <summary>
        /// Unlike most string properties here, a missing key returns null rather than string.Empty,
        /// so callers must handle null before calling string members on it.
        /// </summary>
        public static string LastVisitId
        {
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("LastVisitId"))
                {
                    return null;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<string>("LastVisitId");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("LastVisitId", value);
            }
        }

        /// <summary>
        /// A count held as a string and null when unset, so it must be parsed before numeric use.
        /// </summary>
        public static string LastProductCount
        {
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("LastProductCount"))
                {
                    return null;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<string>("LastProductCount");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("LastProductCount", value);
            }
        }

        /// <summary>
        /// Null when unset. In C# concatenation a null string contributes nothing, so "a" + null
        /// gives "a".
        /// </summary>
        public static string Exclusion_product_sql
        {
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("Exclusion_product_sql"))
                {
                    return null;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<string>("Exclusion_product_sql");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("Exclusion_product_sql", value);
            }
        }

        /// <summary>
        /// DetailVisitInfo.
        /// </summary>
        private static VISITVIEW _visitInfo;

        /// <summary>
        /// DetailVisitInfo.
        /// </summary>
        public static VISITVIEW VisitInfo
        {
            // A cached read. A lookup that yields null returns null and leaves the cache empty, so
            // the next read looks up the key again.
            get
            {
                if (_visitInfo == null)
                {
                    _visitInfo = SFAPlatform.Instance.PlatformStateService.ContainsKey("VisitInfo") ?
                        SFAPlatform.Instance.PlatformStateService.Get<VISITVIEW>("VisitInfo") : null;
                    
                    return _visitInfo;
                }
                return _visitInfo;
            }
            set
            {
                _visitInfo = value;
                SFAPlatform.Instance.PlatformStateService.Set("VisitInfo", value);
            }
        }
        /// <summary>
        /// DetailVisitInfoForOrderStatus.
        /// </summary>
        private static VISITVIEW _visitInfoForOrderStatus;

        /// <summary>
        /// DetailVisitInfoForOrderStatus.
        /// </summary>
        public static VISITVIEW VisitInfoForOrderStatus
        {
            // Same VISITVIEW type as VisitInfo and ViewVisitInfo, but with its own key and cache,
            // so the three can hold different visits at once.
            get
            {
                if (_visitInfoForOrderStatus == null)
                {
                    _visitInfoForOrderStatus = SFAPlatform.Instance.PlatformStateService.ContainsKey("VisitInfoForOrderStatus") ?
                        SFAPlatform.Instance.PlatformStateService.Get<VISITVIEW>("VisitInfoForOrderStatus") : null;
                }
                return _visitInfoForOrderStatus;
            }
            set
            {
                _visitInfoForOrderStatus = value;
                SFAPlatform.Instance.PlatformStateService.Set("VisitInfoForOrderStatus", value);
            }
        }

        /// <summary>
        /// Visit NO VALUE CasueCode
        /// </summary>
        public static string REASONCODE
        {
            // The reason code as text, empty when unset; it is stored separately from REASONNAME.
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("REASONCODE"))
                {
                    return string.Empty;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<string>("REASONCODE");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("REASONCODE", value);
            }
        }

        /// <summary>
        /// Visit NO VALUE CauseName
        /// </summary>
        public static string REASONNAME
        {
            // The reason name, kept under its own key; setting REASONCODE does not change it.
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("REASONNAME"))
                {
                    return string.Empty;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<string>("REASONNAME");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("REASONNAME", value);
            }
        }

        /// <summary>
        /// OrderViewList.
        /// </summary>
        private static ObservableCollection<ORDERVIEW> _orderViewList;

        /// <summary>
        /// OrderViewList.
        /// </summary>
        public static ObservableCollection<ORDERVIEW> OrderViewList
        {
            // The cached order view collection, returned as the same instance to every reader.
            get
            {
                if (_orderViewList == null)
                {
                    _orderViewList = SFAPlatform.Instance.PlatformStateService.ContainsKey("OrderViewList") ?
                        SFAPlatform.Instance.PlatformStateService.Get<ObservableCollection<ORDERVIEW>>("OrderViewList") : null;
                }
                return _orderViewList;
            }
            set
            {
                _orderViewList = value;
                SFAPlatform.Instance.PlatformStateService.Set("OrderViewList", value);
            }
        }


        /// <summary>
        /// StockCountViewList.
        /// </summary>
        private static ObservableCollection<PRODUCTVIEW> _stockCountViewList;

        /// <summary>
        /// StockCountViewList.
        /// </summary>
        public static ObservableCollection<PRODUCTVIEW> StockCountViewList
        {
            // A cached collection of product views, null until assigned or found in the state
            // service.
            get
            {
                if (_stockCountViewList == null)
                {
                    _stockCountViewList = SFAPlatform.Instance.PlatformStateService.ContainsKey("StockCountViewList") ?
                        SFAPlatform.Instance.PlatformStateService.Get<ObservableCollection<PRODUCTVIEW>>("StockCountViewList") : null;
                }
                return _stockCountViewList;
            }
            set
            {
                _stockCountViewList = value;
                SFAPlatform.Instance.PlatformStateService.Set("StockCountViewList", value);
            }
        }

        /// <summary>
        /// MustSaleProducts.
        /// </summary>
        private static IList<string> _mustProducts;

        /// <summary>
        /// MustSaleProducts.
        /// </summary>
        public static IList<string> mustProducts
        {
            // Read back as IList<string>, matching the declared type, whereas several other list
            // properties read their key back as a concrete List<>.
            get
            {
                if (_mustProducts == null)
                {
                    _mustProducts = SFAPlatform.Instance.PlatformStateService.ContainsKey("mustProducts") ?
                        SFAPlatform.Instance.PlatformStateService.Get<IList<string>>("mustProducts") : null;
                }
                return _mustProducts;
            }
            set
            {
                _mustProducts = value;
                SFAPlatform.Instance.PlatformStateService.Set("mustProducts", value);
            }
        }

        /// <summary>
        /// OrderOperateType.
        /// </summary>
        public static string OrderOperateType
        {
            // The operation type as text, with an empty-string default.
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("OrderOperateType"))
                {
                    return string.Empty;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<string>("OrderOperateType");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("OrderOperateType", value);
            }
        }


        /// <summary>
        /// Custom and orderlines by the selected Pivot Index.
        /// 0:custom. 1:orderlines.
        /// </summary>
        public static int OrderOperateIndex
        {
            // Reads 0 when never set. Any int can be stored, so an index outside the pivot range
            // is not rejected here.
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("OrderOperateIndex"))
                {
                    return 0;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<int>("OrderOperateIndex");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("OrderOperateIndex", value);
            }
        }

        /// <summary>
        /// Customer list by the selected Pivot Index.
        /// </summary>
        public static int CustomPivotSelectedIndex
        {
            // The selected pivot index for the customer list; 0 when unset and not range-checked.
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("CustomPivotSelectedIndex"))
                {
                    return 0;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<int>("CustomPivotSelectedIndex");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("CustomPivotSelectedIndex", value);
            }
        }
        /// <summary>
        /// OrdersSelectedIndex.
        /// </summary>
        public static int OrdersSelectedIndex
        {
            // The selected index for orders, defaulting to 0; any int passed to the setter is
            // stored as is.
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("OrdersSelectedIndex"))
                {
                    return 0;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<int>("OrdersSelectedIndex");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("OrdersSelectedIndex", value);
            }
        }

        /// <summary>
        /// TradeReturnsRCOperateIndex.
        ///  TradeReturns or TradeReturns RC
        /// 0:TradeReturns. 1:TradeReturnsRC.
        /// </summary>
        public static int TradeReturnsRCOperateIndex
        {
            // Defaults to 0. Values other than 0 and 1 are stored unchanged, because the setter
            // does not validate them.
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("TradeReturnsRCOperateIndex"))
                {
                    return 0;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<int>("TradeReturnsRCOperateIndex");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("TradeReturnsRCOperateIndex", value);
            }
        }

        /// <summary>
        /// Select Product ID
        /// </summary>
        public static string SelectProductId
        {
            // The selected product ID as text, empty when none has been stored.
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("SelectProductId"))
                {
                    return string.Empty;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<string>("SelectProductId");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("SelectProductId", value);
            }
        }

        /// <summary>
        /// IsClickSearchForOrders
        /// </summary>
        public static bool IsClickSearchForOrders
        {
            // A search-clicked flag for orders; false until set and read fresh each time.
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("IsClickSearchForOrders"))
                {
                    return false;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<bool>("IsClickSearchForOrders");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("IsClickSearchForOrders", value);
            }
        }

        /// <summary>
        /// IsClickSearchForMDC
        /// </summary>
        public static bool IsClickSearchForMDC
        {
            // A separate search flag for MDC, independent of the orders flag above.
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("IsClickSearchForMDC"))
                {
                    return false;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<bool>("IsClickSearchForMDC");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("IsClickSearchForMDC", value);
            }
        }

        /// <summary>
        /// IsNavigationBackForOrders
        /// </summary>
        public static bool IsNavigationBackForOrders
        {
            // A back-navigation flag for orders, false when unset.
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("IsNavigationBackForOrders"))
                {
                    return false;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<bool>("IsNavigationBackForOrders");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("IsNavigationBackForOrders", value);
            }
        }

        /// <summary>
        /// IsNavigationBackForTradeReturns
        /// </summary>
        public static bool IsNavigationBackForTradeReturns
        {
            // A back-navigation flag for trade returns, kept apart from the orders one.
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("IsNavigationBackForTradeReturns"))
                {
                    return false;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<bool>("IsNavigationBackForTradeReturns");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("IsNavigationBackForTradeReturns", value);
            }
        }

        /// <summary>
        /// IsClickSearchForOrdersSQL
        /// </summary>
        public static bool IsClickSearchForOrdersSQL
        {
            // Its own key, distinct from IsClickSearchForOrders, so the two flags can differ.
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("IsClickSearchForOrdersSQL"))
                {
                    return false;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<bool>("IsClickSearchForOrdersSQL");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("IsClickSearchForOrdersSQL", value);
            }
        }


        /// <summary>
        /// IsClickSearchForStockCount
        /// </summary>
        public static bool IsClickSearchForStockCount
        {
            // A search flag for stock count; false when unset.
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("IsClickSearchForStockCount"))
                {
                    return false;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<bool>("IsClickSearchForStockCount");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("IsClickSearchForStockCount", value);
            }
        }
        /// <summary>
        /// IsClickSearchForTradeReturns
        /// </summary>
        public static bool IsClickSearchForTradeReturns
        {
            // A search flag for trade returns, read from the state service on every get.
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("IsClickSearchForTradeReturns"))
                {
                    return false;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<bool>("IsClickSearchForTradeReturns");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("IsClickSearchForTradeReturns", value);
            }
        }

        /// <summary>
        /// A search flag for order status, with the usual false default.
        /// </summary>
        public static bool IsClickSearchForOrderStatus
        {
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("IsClickSearchForOrderStatus"))
                {
                    return false;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<bool>("IsClickSearchForOrderStatus");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("IsClickSearchForOrderStatus", value);
            }
        }

        /// <summary>
        /// IsClickSearchForRouteSelection
        /// </summary>
        public static bool IsClickSearchForRouteSelection
        {
            // A search flag for route selection; false until stored.
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("IsClickSearchForRouteSelection"))
                {
                    return false;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<bool>("IsClickSearchForRouteSelection");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("IsClickSearchForRouteSelection", value);
            }
        }

        /// <summary>
        /// IsClickSearchForCustomerManagement
        /// </summary>
        public static bool IsClickSearchForCustomerManagement
        {
            // A search flag for customer management, uncached.
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("IsClickSearchForCustomerManagement"))
                {
                    return false;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<bool>("IsClickSearchForCustomerManagement");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("IsClickSearchForCustomerManagement", value);
            }
        }

        /// <summary>
        /// MeasureViewList
        /// </summary>
        public static List<ObservableCollection<MeasureDisplayInfo>> _measureViewList;

        /// <summary>
        /// MeasureViewList
        /// </summary>
        public static List<ObservableCollection<MeasureDisplayInfo>> MeasureViewList
        {
            // Cached like the other collections. Because _measureViewList is public, assigning the
            // field directly updates only the cache, not the state-service entry.
            get
            {
                if (_measureViewList == null)
                {
                    _measureViewList = SFAPlatform.Instance.PlatformStateService.ContainsKey("MeasureViewList") ?
                        SFAPlatform.Instance.PlatformStateService.Get<List<ObservableCollection<MeasureDisplayInfo>>>("MeasureViewList") : null;
                }
                return _measureViewList;
            }
            set
            {
                _measureViewList = value;
                SFAPlatform.Instance.PlatformStateService.Set("MeasureViewList", value);
            }
        }

        /// <summary>
        /// ViewVisitInfo.
        /// </summary>
        private static VISITVIEW _viewVisitInfo;

        /// <summary>
        /// ViewVisitInfo.
        /// </summary>
        public static VISITVIEW ViewVisitInfo
        {
            // A third VISITVIEW slot with its own key and cache, separate from VisitInfo.
            get
            {
                if (_viewVisitInfo == null)
                {
                    _viewVisitInfo = SFAPlatform.Instance.PlatformStateService.ContainsKey("ViewVisitInfo") ?
                        SFAPlatform.Instance.PlatformStateService.Get<VISITVIEW>("ViewVisitInfo") : null;
                }
                return _viewVisitInfo;
            }
            set
            {
                _viewVisitInfo = value;
                SFAPlatform.Instance.PlatformStateService.Set("ViewVisitInfo", value);
            }
        }

        /// <summary>
        /// ViewOrderViewList.
        /// </summary>
        private static ObservableCollection<ORDERVIEW> _viewOrderViewList;

        /// <summary>
        /// ViewOrderViewList.
        /// </summary>
        public static ObservableCollection<ORDERVIEW> ViewOrderViewList
        {
            // Separate from OrderViewList: a different key and a different cache, so the two lists
            // never overwrite each other.
            get
            {
                if (_viewOrderViewList == null)
                {
                    _viewOrderViewList = SFAPlatform.Instance.PlatformStateService.ContainsKey("ViewOrderViewList") ?
                        SFAPlatform.Instance.PlatformStateService.Get<ObservableCollection<ORDERVIEW>>("ViewOrderViewList") : null;
                }
                return _viewOrderViewList;
            }
            set
            {
                _viewOrderViewList = value;
                SFAPlatform.Instance.PlatformStateService.Set("ViewOrderViewList", value);
            }
        }

        /// <summary>
        /// Order Type.
        /// </summary>
        public static string OrderType
        {
            // The order type as text, empty when unset.
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("OrderType"))
                {
                    return string.Empty;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<string>("OrderType");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("OrderType", value);
            }
        }

        /// <summary>
        /// Call Type
        /// </summary>
        public static string CallType
        {
            // The call type as text, empty when unset.
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("CallType"))
                {
                    return string.Empty;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<string>("CallType");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("CallType", value);
            }
        }
        /// <summary>
        /// Trade Returns Back Type
        /// </summary>
        public static string TradeReturnsBackType
        {
            // The trade returns back type, an empty string until assigned.
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("TradeReturnsBackType"))
                {
                    return string.Empty;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<string>("TradeReturnsBackType");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("TradeReturnsBackType", value);
            }
        }



        /// <summary>
        /// OUTMESSAGEVIEW 
        /// </summary>
        private static OUTMESSAGEVIEW _outMessageView;

        /// <summary>
        /// OUTMESSAGEVIEW
        /// </summary>
        public static OUTMESSAGEVIEW OutMessageView
        {
            // A cached outgoing-message view, null until assigned or found in the state service.
            get
            {
                if (_outMessageView == null)
                {
                    _outMessageView = SFAPlatform.Instance.PlatformStateService.ContainsKey("OutMessageView") ?
                        SFAPlatform.Instance.PlatformStateService.Get<OUTMESSAGEVIEW>("OutMessageView") : null;
                }
                return _outMessageView;
            }
            set
            {
                _outMessageView = value;
                SFAPlatform.Instance.PlatformStateService.Set("OutMessageView", value);
            }
        }

        /// <summary>
        /// INMESSAGEVIEW 
        /// </summary>
        private static INMESSAGEVIEW _inMessageView;

        /// <summary>
        /// INMESSAGEVIEW
        /// </summary>
        public static INMESSAGEVIEW InMessageView
        {
            // A cached incoming-message view under its own key, independent of OutMessageView.
            get
            {
                if (_inMessageView == null)
                {
                    _inMessageView = SFAPlatform.Instance.PlatformStateService.ContainsKey("InMessageView") ?
                        SFAPlatform.Instance.PlatformStateService.Get<INMESSAGEVIEW>("InMessageView") : null;
                }
                return _inMessageView;
            }
            set
            {
                _inMessageView = value;
                SFAPlatform.Instance.PlatformStateService.Set("InMessageView", value);
            }
        }

        /// <summary>
        /// Messages Type.
        /// </summary>
        public static string MessagesType
        {
            // The message type as text, defaulting to empty.
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("MessagesType"))
                {
                    return string.Empty;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<string>("MessagesType");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("MessagesType", value);
            }
        }

        /// <summary>
        /// ORDERLINEVIEW.
        /// </summary>
        private static ObservableCollection<ORDERLINEVIEW> _savedProductForOrdersList;

        /// <summary>
        /// ORDERLINEVIEW
        /// </summary>
        public static ObservableCollection<ORDERLINEVIEW> SavedProductForOrdersList
        {
            // Order lines saved for orders, cached; the trade returns list below uses the same
            // element type under another key.
            get
            {
                if (_savedProductForOrdersList == null)
                {
                    _savedProductForOrdersList = SFAPlatform.Instance.PlatformStateService.ContainsKey("SavedProductForOrdersList") ?
                        SFAPlatform.Instance.PlatformStateService.Get<ObservableCollection<ORDERLINEVIEW>>("SavedProductForOrdersList") : null;
                }
                return _savedProductForOrdersList;
            }
            set
            {
                _savedProductForOrdersList = value;
                SFAPlatform.Instance.PlatformStateService.Set("SavedProductForOrdersList", value);
            }
        }

        /// <summary>
        /// PRODUCTVIEW.
        /// </summary>
        private static ObservableCollection<PRODUCTVIEW> _savedProductForStockCountList;

        /// <summary>
        /// PRODUCTVIEW
        /// </summary>
        public static ObservableCollection<PRODUCTVIEW> SavedProductForStockCountList
        {
            // Product views saved for stock count, null until assigned or found in the state
            // service.
            get
            {
                if (_savedProductForStockCountList == null)
                {
                    _savedProductForStockCountList = SFAPlatform.Instance.PlatformStateService.ContainsKey("SavedProductForStockCountList") ?
                        SFAPlatform.Instance.PlatformStateService.Get<ObservableCollection<PRODUCTVIEW>>("SavedProductForStockCountList") : null;
                }
                return _savedProductForStockCountList;
            }
            set
            {
                _savedProductForStockCountList = value;
                SFAPlatform.Instance.PlatformStateService.Set("SavedProductForStockCountList", value);
            }
        }
        /// <summary>
        /// for TradeReturns.
        /// </summary>
        private static ObservableCollection<ORDERLINEVIEW> _savedProductForTradeReturnsList;

        /// <summary>
        /// ORDERLINEVIEW
        /// </summary>
        public static ObservableCollection<ORDERLINEVIEW> SavedProductForTradeReturnsList
        {
            // Its own key, so saved trade return lines never mix with SavedProductForOrdersList.
            get
            {
                if (_savedProductForTradeReturnsList == null)
                {
                    _savedProductForTradeReturnsList = SFAPlatform.Instance.PlatformStateService.ContainsKey("SavedProductForTradeReturnsList") ?
                        SFAPlatform.Instance.PlatformStateService.Get<ObservableCollection<ORDERLINEVIEW>>("SavedProductForTradeReturnsList") : null;
                }
                return _savedProductForTradeReturnsList;
            }
            set
            {
                _savedProductForTradeReturnsList = value;
                SFAPlatform.Instance.PlatformStateService.Set("SavedProductForTradeReturnsList", value);
            }
        }

        /// <summary>
        /// for MDC.
        /// </summary>
        private static ObservableCollection<INVENTORYLISTITEMVIEW> _savedProductForMDC;

        /// <summary>
        /// INVENTORYLISTITEMVIEW
        /// </summary>
        public static ObservableCollection<INVENTORYLISTITEMVIEW> SavedProductForMDC
        {
            // Saved inventory list items for MDC, cached like the other collections.
            get
            {
                if (_savedProductForMDC == null)
                {
                    _savedProductForMDC = SFAPlatform.Instance.PlatformStateService.ContainsKey("SavedProductForMDC") ?
                        SFAPlatform.Instance.PlatformStateService.Get<ObservableCollection<INVENTORYLISTITEMVIEW>>("SavedProductForMDC") : null;
                }
                return _savedProductForMDC;
            }
            set
            {
                _savedProductForMDC = value;
                SFAPlatform.Instance.PlatformStateService.Set("SavedProductForMDC", value);
            }
        }

        /// <summary>
        /// PromotionCurrentAllInfo.
        /// </summary>
        private static ObservableCollection<PROMOTIONVIEW> _promotionCurrentAllInfo;

        /// <summary>
        /// PROMOTIONVIEW
        /// </summary>
        public static ObservableCollection<PROMOTIONVIEW> PromotionCurrentAllInfo
        {
            // All current promotions, kept under a different key from PromotionCurrentInfo below.
            get
            {
                if (_promotionCurrentAllInfo == null)
                {
                    _promotionCurrentAllInfo = SFAPlatform.Instance.PlatformStateService.ContainsKey("PromotionCurrentAllInfo") ?
                        SFAPlatform.Instance.PlatformStateService.Get<ObservableCollection<PROMOTIONVIEW>>("PromotionCurrentAllInfo") : null;
                }
                return _promotionCurrentAllInfo;
            }
            set
            {
                _promotionCurrentAllInfo = value;
                SFAPlatform.Instance.PlatformStateService.Set("PromotionCurrentAllInfo", value);
            }
        }

        /// <summary>
        /// PromotionCurrentInfo.
        /// </summary>
        private static ObservableCollection<PROMOTIONVIEW> _promotionCurrentInfo;

        /// <summary>
        /// PROMOTIONVIEW
        /// </summary>
        public static ObservableCollection<PROMOTIONVIEW> PromotionCurrentInfo
        {
            // The current promotion collection; assigning it leaves PromotionCurrentAllInfo
            // unchanged.
            get
            {
                if (_promotionCurrentInfo == null)
                {
                    _promotionCurrentInfo = SFAPlatform.Instance.PlatformStateService.ContainsKey("PromotionCurrentInfo") ?
                        SFAPlatform.Instance.PlatformStateService.Get<ObservableCollection<PROMOTIONVIEW>>("PromotionCurrentInfo") : null;
                }
                return _promotionCurrentInfo;
            }
            set
            {
                _promotionCurrentInfo = value;
                SFAPlatform.Instance.PlatformStateService.Set("PromotionCurrentInfo", value);
            }
        }

        /// <summary>
        /// IsForwardFromHoldPageForOrders
        /// </summary>
        public static bool IsForwardFromHoldPageForOrders
        {
            // A flag for arriving from the hold page on orders, false when unset.
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("IsForwardFromHoldPageForOrders"))
                {
                    return false;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<bool>("IsForwardFromHoldPageForOrders");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("IsForwardFromHoldPageForOrders", value);
            }
        }

        /// <summary>
        /// IsForwardFromHoldPageForTradeReturns
        /// </summary>
        public static bool IsForwardFromHoldPageForTradeReturns
        {
            // The trade returns counterpart of the flag above, under its own key.
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("IsForwardFromHoldPageForTradeReturns"))
                {
                    return false;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<bool>("IsForwardFromHoldPageForTradeReturns");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("IsForwardFromHoldPageForTradeReturns", value);
            }
        }


        /// <summary>
        /// PromotionSelectedInfo.
        /// </summary>
        private static PRODUCTVIEW _promotionSelectedInfo;

        /// <summary>
        /// PRODUCTVIEW
        /// </summary>
        public static PRODUCTVIEW PromotionSelectedInfo
        {
            // A single PRODUCTVIEW, separate from PromotionSelectedList. Setting one does not add
            // to or clear the other.
            get
            {
                if (_promotionSelectedInfo == null)
                {
                    _promotionSelectedInfo = SFAPlatform.Instance.PlatformStateService.ContainsKey("PromotionSelectedInfo") ?
                        SFAPlatform.Instance.PlatformStateService.Get<PRODUCTVIEW>("PromotionSelectedInfo") : null;
                }
                return _promotionSelectedInfo;
            }
            set
            {
                _promotionSelectedInfo = value;
                SFAPlatform.Instance.PlatformStateService.Set("PromotionSelectedInfo", value);
            }
        }

        /// <summary>
        /// PromotionSelectedList.
        /// </summary>
        private static ObservableCollection<PRODUCTVIEW> _promotionSelectedList;

        /// <summary>
        /// PRODUCTVIEW
        /// </summary>
        public static ObservableCollection<PRODUCTVIEW> PromotionSelectedList
        {
            // The cached list of selected promotion products, null until assigned or found in the
            // state service.
            get
            {
                if (_promotionSelectedList == null)
                {
                    _promotionSelectedList = SFAPlatform.Instance.PlatformStateService.ContainsKey("PromotionSelectedList") ?
                        SFAPlatform.Instance.PlatformStateService.Get<ObservableCollection<PRODUCTVIEW>>("PromotionSelectedList") : null;
                }
                return _promotionSelectedList;
            }
            set
            {
                _promotionSelectedList = value;
                SFAPlatform.Instance.PlatformStateService.Set("PromotionSelectedList", value);
            }
        }

        /// <summary>
        /// PromotionViewSelection.
        /// </summary>
        private static ProductPromotionView _promotionViewSelection;

        /// <summary>
        /// PromotionViewSelection
        /// </summary>
        public static ProductPromotionView PromotionViewSelection
        {
            // The selected promotion view, cached after the first successful read.
            get
            {
                if (_promotionViewSelection == null)
                {
                    _promotionViewSelection = SFAPlatform.Instance.PlatformStateService.ContainsKey("PromotionViewSelection") ?
                        SFAPlatform.Instance.PlatformStateService.Get<ProductPromotionView>("PromotionViewSelection") : null;
                }
                return _promotionViewSelection;
            }
            set
            {
                _promotionViewSelection = value;
                SFAPlatform.Instance.PlatformStateService.Set("PromotionViewSelection", value);
            }
        }

        /// <summary>
        /// PromotionViewSelectionList.
        /// </summary>
        private static List<ProductPromotionView> _promotionViewSelectionList;

        /// <summary>
        /// PromotionViewSelectionList.
        /// </summary>
        public static List<ProductPromotionView> PromotionViewSelectionList
        {
            // Read back as List<ProductPromotionView>, the same type the property declares.
            get
            {
                if (_promotionViewSelectionList == null)
                {
                    _promotionViewSelectionList = SFAPlatform.Instance.PlatformStateService.ContainsKey("PromotionViewSelectionList") ?
                        SFAPlatform.Instance.PlatformStateService.Get<List<ProductPromotionView>>("PromotionViewSelectionList") : null;
                }
                return _promotionViewSelectionList;
            }
            set
            {
                _promotionViewSelectionList = value;
                SFAPlatform.Instance.PlatformStateService.Set("PromotionViewSelectionList", value);
            }
        }

        /// <summary>
        /// Inventory List ID.
        /// </summary>
        public static string INVENTORY_LIST_ID
        {
            // The inventory list ID as text, empty when unset.
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("INVENTORY_LIST_ID"))
                {
                    return string.Empty;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<string>("INVENTORY_LIST_ID");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("INVENTORY_LIST_ID", value);
            }
        }

        /// <summary>
        /// Whether finish MDC?
        /// </summary>
        public static bool HasFinishedMDC
        {
            // False until stored, so an untouched session reads as not finished.
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("HasFinishedMDC"))
                {
                    return false;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<bool>("HasFinishedMDC");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("HasFinishedMDC", value);
            }
        }

        /// <summary>
        /// SelectedMobileActivity
        /// </summary>
        private static Cfg_MobileChildActivityVIEW _selectedMobileActivity;

        /// <summary>
        /// SelectedMobileActivity
        /// </summary>
        public static Cfg_MobileChildActivityVIEW SelectedMobileActivity
        {
            // The selected activity view, cached; null when never assigned.
            get
            {
                if (_selectedMobileActivity == null)
                {
                    _selectedMobileActivity = SFAPlatform.Instance.PlatformStateService.ContainsKey("SelectedMobileActivity") ?
                        SFAPlatform.Instance.PlatformStateService.Get<Cfg_MobileChildActivityVIEW>("SelectedMobileActivity") : null;
                }
                return _selectedMobileActivity;
            }
            set
            {
                _selectedMobileActivity = value;
                SFAPlatform.Instance.PlatformStateService.Set("SelectedMobileActivity", value);
            }
        }
        /// <summary>
        /// IsClickInitialSynchronization
        /// </summary>
        public static bool IsClickInitialSynchronization
        {
            // An uncached flag with a false default.
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("IsClickInitialSynchronization"))
                {
                    return false;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<bool>("IsClickInitialSynchronization");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("IsClickInitialSynchronization", value);
            }
        }

        /// <summary>
        /// Navigate URL For OrderType
        /// </summary>
        public static string NavigateURLForOrderType
        {
            // The navigation target for the order type as text; empty when none has been stored.
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("NavigateURLForOrderType"))
                {
                    return string.Empty;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<string>("NavigateURLForOrderType");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("NavigateURLForOrderType", value);
            }
        }

        /// <summary>
        /// ForceLocalLoginDateTime
        /// </summary>
        public static string ForceLocalLoginDateTime
        {
            // A date-time kept as text and empty when unset. Unlike currentLoginDateTime it is not
            // a DateTime, so it must be parsed before use as a time.
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("ForceLocalLoginDateTime"))
                {
                    return string.Empty;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<string>("ForceLocalLoginDateTime");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("ForceLocalLoginDateTime", value);
            }
        }

        /// <summary>
        /// IsReadMessage
        /// </summary>
        public static bool IsReadMessage
        {
            // A read-message flag, false until set.
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("IsReadMessage"))
                {
                    return false;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<bool>("IsReadMessage");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("IsReadMessage", value);
            }
        }

        /// <summary>
        /// _listRedInfos
        /// </summary>
        private static IList<RedInfoView> _listRedInfos;

        /// <summary>
        /// List _listRedInfos
        /// </summary>
        public static IList<RedInfoView> ListRedInfos
        {
            // Read back as List<RedInfoView> while the setter accepts any IList<RedInfoView>.
            get
            {
                if (_listRedInfos == null)
                {
                    _listRedInfos = SFAPlatform.Instance.PlatformStateService.ContainsKey("ListRedInfos") ?
                        SFAPlatform.Instance.PlatformStateService.Get<List<RedInfoView>>("ListRedInfos") : null;
                }
                return _listRedInfos;
            }
            set
            {
                _listRedInfos = value;
                SFAPlatform.Instance.PlatformStateService.Set("ListRedInfos", value);
            }
        }

        /// <summary>
        /// PromotionVerify
        /// </summary>
        private static ObservableCollection<PromotionVerify> _promotionVerifys;

        /// <summary>
        /// PromotionVerify
        /// </summary>
        public static ObservableCollection<PromotionVerify> PromotionVerifys
        {
            // A cached collection of PromotionVerify items, null until assigned or found in the
            // state service.
            get
            {
                if (_promotionVerifys == null)
                {
                    _promotionVerifys = SFAPlatform.Instance.PlatformStateService.ContainsKey("PromotionVerifys") ?
                        SFAPlatform.Instance.PlatformStateService.Get<ObservableCollection<PromotionVerify>>("PromotionVerifys") : null;
                }
                return _promotionVerifys;
            }
            set
            {
                _promotionVerifys = value;
                SFAPlatform.Instance.PlatformStateService.Set("PromotionVerifys", value);
            }
        }

        /// <summary>
        /// IsPromotionVerifysBack
        /// </summary>
        public static bool IsPromotionVerifysBack
        {
            // A back flag for the promotion verify screen; false when the key is missing.
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("IsPromotionVerifysBack"))
                {
                    return false;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<bool>("IsPromotionVerifysBack");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("IsPromotionVerifysBack", value);
            }
        }

        /// <summary>
        /// IsEnabledRed
        /// </summary>
        public static bool IsEnabledRed
        {
            // The one state-backed flag here that reads true when never set, so it counts as on
            // until false is stored.
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("IsEnabledRed"))
                {
                    return true;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<bool>("IsEnabledRed");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("IsEnabledRed", value);
            }
        }

        /// <summary>
        /// IsVisitRedOperation
        /// </summary>
        public static bool IsVisitRedOperation
        {
            // False by default and read from the state service each time.
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("IsVisitRedOperation"))
                {
                    return false;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<bool>("IsVisitRedOperation");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("IsVisitRedOperation", value);
            }
        }


        /// <summary>
        /// IsVisitNewRedOperation
        /// </summary>
        public static bool IsVisitNewRedOperation
        {
            // A separate key from IsVisitRedOperation, so the two flags are set independently.
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("IsVisitNewRedOperation"))
                {
                    return false;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<bool>("IsVisitNewRedOperation");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("IsVisitNewRedOperation", value);
            }
        }

        /// <summary>
        /// IsVisitWorkFlowOperation
        /// </summary>
        public static bool IsVisitWorkFlowOperation
        {
            // A workflow operation flag, false when unset.
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("IsVisitWorkFlowOperation"))
                {
                    return false;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<bool>("IsVisitWorkFlowOperation");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("IsVisitWorkFlowOperation", value);
            }
        }

        /// <summary>
        /// NavigatedREDPriorityPage
        /// </summary>
        public static string NavigatedREDPriorityPage
        {
            // The page name as text, empty when none has been recorded.
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("NavigatedREDPriorityPage"))
                {
                    return string.Empty;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<string>("NavigatedREDPriorityPage");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("NavigatedREDPriorityPage", value);
            }
        }

        /// <summary>
        /// severityLevel
        /// </summary>
        public static int severityLevel
        {
            // Reads 4 when unset, not 0, so an untouched session and an explicitly stored 4 look
            // the same.
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("severityLevel"))
                {
                    return 4;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<int>("severityLevel");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("severityLevel", value);
            }
        }

        /// <summary>
        /// IsOnlineLogin
        /// </summary>
        public static bool IsOnlineLogin
        {
            // False until a login stores it.
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("IsOnlineLogin"))
                {
                    return false;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<bool>("IsOnlineLogin");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("IsOnlineLogin", value);
            }
        }

        /// <summary>
        /// IsMyOutletsOnlineRun
        /// </summary>
        public static bool IsMyOutletsOnlineRun
        {
            // One of three online-run flags, each under its own key and each defaulting to false.
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("IsMyOutletsOnlineRun"))
                {
                    return false;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<bool>("IsMyOutletsOnlineRun");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("IsMyOutletsOnlineRun", value);
            }
        }

        /// <summary>
        /// IsMyTeamsOnlineRun
        /// </summary>
        public static bool IsMyTeamsOnlineRun
        {
            // Independent of the outlets and territory flags.
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("IsMyTeamsOnlineRun"))
                {
                    return false;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<bool>("IsMyTeamsOnlineRun");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("IsMyTeamsOnlineRun", value);
            }
        }

        /// <summary>
        /// IsMyTerritoryOnlineRun
        /// </summary>
        public static bool IsMyTerritoryOnlineRun
        {
            // Defaults to false like its two siblings above.
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("IsMyTerritoryOnlineRun"))
                {
                    return false;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<bool>("IsMyTerritoryOnlineRun");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("IsMyTerritoryOnlineRun", value);
            }
        }

        /// <summary>
        /// IsSFASyncStatus
        /// </summary>
        public static bool IsSFASyncStatus
        {
            // A sync status flag, false when the key is missing.
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("IsSFASyncStatus"))
                {
                    return false;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<bool>("IsSFASyncStatus");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("IsSFASyncStatus", value);
            }
        }

        /// <summary>
        /// current Login DateTime
        /// </summary>
        public static DateTime currentLoginDateTime
        {
            // When unset it returns DateTime.Now, so two reads without a stored value give
            // different times. The value only becomes fixed once something assigns it.
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("currentLoginDateTime"))
                {
                    return DateTime.Now;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<DateTime>("currentLoginDateTime");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("currentLoginDateTime", value);
            }
        }

        #endregion

        /// <summary>
        /// IsPromotionEnabled
        /// </summary>
        public static bool IsPromotionEnabled
        {
            // Outside the Session region but built the same way: uncached, with a false default.
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("IsPromotionEnabled"))
                {
                    return false;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<bool>("IsPromotionEnabled");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("IsPromotionEnabled", value);
            }
        }

        /// <summary>
        /// IsStockCount
        /// </summary>
        public static bool IsStockCount
        {
            // A stock count flag, read fresh each time and false until set.
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("IsStockCount"))
                {
                    return false;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<bool>("IsStockCount");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("IsStockCount", value);
            }
        }

        /// <summary>
        /// gps max time.
        /// </summary>
        public static string GPSMaxTime
        {
            // Computed, not stored. It asks the platform resource whether it is running on Android
            // and returns "90" there and "5" elsewhere, as text.
            get
            {
                if (!SFAPlatform.Instance.PlatformResource.IsAndroid())
                {
                    return "5";
                }
                return "90";
            }
            // The setter is private and empty, so no assignment can change the value; the getter
            // alone decides it.
            private set { }
        }

        /// <summary>
        /// gps model.
        /// </summary>
        public static string GPSModel
        {
            // Returns "V1" on every platform. It does not read UserSetGpsModel, which is a
            // separate stored value.
            get
            {
                return "V1";
            }

            private set { }
        }

        /// <summary>
        /// gps intervals time.
        /// </summary>
        public static string GPSIntervalTimeTime
        {
            // A fixed "180" as text; callers parse it before numeric use.
            get
            {
                return "180";
            }

            // Empty and private like the other GPS setters, so the value cannot be changed by
            // assignment.
            private set { }
        }

        /// <summary>
        /// BarcodeInfo.
        /// </summary>
        private static BarcodeInfo _barcodeInfo;

        /// <summary>
        /// BarcodeInfo.
        /// </summary>
        public static BarcodeInfo BarcodeInfo
        {
            // A cached barcode object, null until assigned or found in the state service.
            get
            {
                if (_barcodeInfo == null)
                {
                    _barcodeInfo = SFAPlatform.Instance.PlatformStateService.ContainsKey("BarcodeInfo") ?
                        SFAPlatform.Instance.PlatformStateService.Get<BarcodeInfo>("BarcodeInfo") : null;
                }
                return _barcodeInfo;
            }
            set
            {
                _barcodeInfo = value;
                SFAPlatform.Instance.PlatformStateService.Set("BarcodeInfo", value);
            }
        }

        /// <summary>
        /// UserSetGpsModel
        /// </summary>
        public static string UserSetGpsModel
        {
            // The user's stored choice, empty when unset. GPSModel above ignores it, so code that
            // wants the user setting must read this property.
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("UserSetGpsModel"))
                {
                    return string.Empty;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<string>("UserSetGpsModel");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("UserSetGpsModel", value);
            }
        }

        /// <summary>
        /// UserSetGpsMaxTime
        /// </summary>
        public static string UserSetGpsMaxTime
        {
            // Stored text, empty when unset and independent of the computed GPSMaxTime.
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("UserSetGpsMaxTime"))
                {
                    return string.Empty;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<string>("UserSetGpsMaxTime");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("UserSetGpsMaxTime", value);
            }
        }

        /// <summary>
        /// UserSetLocationModel
        /// </summary>
        public static LocationModelEnum UserSetLocationModel
        {
            // A missing key reads as LocationModelEnum.Auto.
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("UserSetLocationModel"))
                {
                    return LocationModelEnum.Auto;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<LocationModelEnum>("UserSetLocationModel");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("UserSetLocationModel", value);
            }
        }

        /// <summary>
        /// Null when the key is missing, so callers must create and assign a dictionary before
        /// adding entries to it.
        /// </summary>
        public static Dictionary<string, int> CustomerPhotoUplaod
        {
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("CustomerPhotoUplaod"))
                {
                    return null;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<Dictionary<string, int>>("CustomerPhotoUplaod");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("CustomerPhotoUplaod", value);
            }
        }

        /// <summary>
        /// A static, memory-only slot for one stream, null at start. Replacing it does not dispose
        /// the previous stream, so whoever assigns it is responsible for closing the old one.
        /// </summary>
        public static Stream CurrentPhotoStream = null;

        /// <summary>
        /// These print settings live only in memory. Each has a counterpart in the DEFAULT, V1 and
        /// V2 constant groups, but nothing in App copies those values in, so they start as null and
        /// 0.
        /// </summary>
        public static string Default_Font { get; set; }
        public static string Bold_Font { get; set; }
        public static int OffSet_X { get; set; }
        public static int OffSet_Y { get; set; }
        public static int Total_NextLine_Height { get; set; }
        public static int Footer_Height { get; set; }
        public static int Header_Height { get; set; }

        /// <summary>
        /// _printRememberInfos
        /// </summary>
        private static IList<PrintRememberInfo> _printRememberInfos;
        /// <summary>
        /// List _printRememberInfos
        /// </summary>
        public static IList<PrintRememberInfo> PrintRememberInfos
        {
            // Read back as List<PrintRememberInfo> while the setter accepts any
            // IList<PrintRememberInfo>.
            get
            {
                if (_printRememberInfos == null)
                {
                    _printRememberInfos = SFAPlatform.Instance.PlatformStateService.ContainsKey("PrintRememberInfos") ?
                        SFAPlatform.Instance.PlatformStateService.Get<List<PrintRememberInfo>>("PrintRememberInfos") : null;
                }
                return _printRememberInfos;
            }
            set
            {
                _printRememberInfos = value;
                SFAPlatform.Instance.PlatformStateService.Set("PrintRememberInfos", value);
            }
        }

        /// <summary>
        /// Hold_Enabled
        /// </summary>
        public static bool Hold_Enabled
        {
            // A hold flag, false when never stored.
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("Hold_Enabled"))
                {
                    return false;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<bool>("Hold_Enabled");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("Hold_Enabled", value);
            }
        }
        /// <summary>
        /// Latitude
        /// </summary>
        public static string Latitude
        {
            // Coordinates are stored as strings and are empty when unset, so they must be parsed
            // before arithmetic. Latitude and Longitude are set independently of each other.
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("Latitude"))
                {
                    return string.Empty;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<string>("Latitude");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("Latitude", value);
            }
        }
        /// <summary>
        /// Longitude
        /// </summary>
        public static string Longitude
        {
            // Its own key, separate from Latitude.
            get
            {
                if (!SFAPlatform.Instance.PlatformStateService.ContainsKey("Longitude"))
                {
                    return string.Empty;
                }
                return SFAPlatform.Instance.PlatformStateService.Get<string>("Longitude");
            }
            set
            {
                SFAPlatform.Instance.PlatformStateService.Set("Longitude", value);
            }
        }

        /// <summary>
        /// An auto-property held in memory only; it starts false and is not written to the state
        /// service.
        /// </summary>
        public static bool IsGpsStart { get; set; }

        //DashboardOffline
        public static bool IsDashboardOffline = false;
         
    }
}
