/*
 * Defines the shared codes, key names and flags used across the app, grouped into classes of
 * constants. ConfigParameter holds configuration keys, roles, country codes and report labels.
 * Standard holds indicators, separators and status codes. The smaller classes hold visit, order,
 * unit, operation, call and delivery types. Apart from BarcodeScanStatus, which has two settable
 * properties, every member is a const, so none of these classes keeps state or needs setup.
 * DatabaseUpload reads ConfigParameter.SSLEnabled when it builds the service address.
 */
using System;

namespace taldaLor.SFA.Shared.Utility
{
    /// <summary>
    /// Contains only constants and no instance members, so creating an instance gives nothing
    /// beyond the static values. It never reads configuration itself; it only supplies the names
    /// and codes.
    /// </summary>
    public class ConfigParameter
    {
        /// <summary>
        /// USER 角色必须是SR
        /// </summary>
        public const string USER_ROLE_SR = "SR";
        /// <summary>
        /// USER 角色必须是DSR
        /// </summary>
        public const string USER_ROLE_DSR = "DSR";

        //国家
        /// <summary>
        /// 国家国别标识
        /// </summary>
        public const string MOZ = "MZ";
        /// <summary>
        /// 国家标识
        /// </summary>
        public const string UGANDA = "UG";

        public const string PROMOTION = "Promotion";

        /// <summary>
        /// CS and EA have the same values as UOMCode.CS and UOMCode.EA, so string comparisons treat
        /// both pairs as equal.
        /// </summary>
        public const string CS = "CS";
        public const string EA = "EA";
        public const string ICO = "ICO";
        public const string RC = "RC";


        //Order Type
        public const string ORDER_TYPE = "OrderType";
        /// <summary>
        /// These values are readable text rather than short codes, so a match must include the
        /// exact spacing and case, for example "Trade Returns" with one space.
        /// </summary>
        public const string ZOR = "Orders";
        public const string ZRET = "Trade Returns";

        public const string REASONCODE = "ReasonCode";
        public const string NO_ORDER_REASON = "No_Order_Reason";
        public const string SAMPLE_ORDER_REASON = "Sample_Order_Reason";
        public const string NO_COOLER_REASON = "No_Cooler_Reason";
        public const string TIME_DIFFERENCE = "Time_Difference";
        public const string DELIVERY_DATE = "Delivery_Date";

        public const string FACTORY_CALENDAR = "FactoryCalendar";

        public const string MasterFields = "Customer_MasterFields";
        public const string ModifyFields = "Customer_ModifyFields";
        public const string AddFields = "Customer_AddFields";

        //Customer Type
        public const string CUSTOMER_TYPE_DD = "DD";

        public const string CALL_DAY = "Call Day";

        public const string GPS_Tracking = "GPS_Tracking";
        public const string Barcode_Tracking = "Barcode_Tracking";
        public const string Promotion_Display = "Promotion_Display";
        public const string History_Order = "History_Order";
        public const string Suggest_Order = "Suggest_Order";
        public const string ATP_Check = "ATP_Check";
        public const string Price_Check = "Price_Check";
        public const string Profit_Story = "Profit_Story";

        //Product Hierarchy
        public const string PRODUCT_BRAND = "ProductBrand";
        /// <summary>
        /// The values differ from the member names: PRODUCT_PACK is "ProductGroup" and
        /// PRODUCT_FLAVOR uses the spelling "ProductFlavour". Text matching must use the values.
        /// </summary>
        public const string PRODUCT_PACK = "ProductGroup";
        public const string PRODUCT_FLAVOR = "ProductFlavour";

        //Sub Trade Channel
        public const string SubTradeChannel = "SubTradeChannel";
        //Trade Channel
        public const string TradeChannel = "TradeChannel";
        //Sub Trade Channel - Trade Channel Relation
        public const string SubTradeChTradeCh = "SubTradeChTradeCh";

        public const string MESSAGE_TYPE = "Message_Type";

        //REPORT
        //Sales Order Report
        public const string AreaTotal = "Total";
        /// <summary>
        /// Each label joins an area number to a CS or EA suffix, so Area2ea is "A2-EA". AreaTotal
        /// is plain "Total" with no area prefix.
        /// </summary>
        public const string Area1cs = "A1-CS";
        public const string Area1ea = "A1-EA";
        public const string Area2cs = "A2-CS";
        public const string Area2ea = "A2-EA";
        public const string Area3cs = "A3-CS";
        public const string Area3ea = "A3-EA";

        //SCS and SEA mutual exclusion
        public const string SCS = "SCS";
        public const string SEA = "SEA";

        //Customer Type
        public const string Customer_Type = "Customer_Type";
        public const string Cooler_Customer = "Cooler_Customer";

        //SEND Order 
        //No Response Reason
        public const string NoResponse = "NoResponseReason";
        //Accepted Reason
        public const string Accepted = "AcceptedReason";
        //Declined Reason
        public const string Declined = "DeclinedReason";
        //Optout Reason
        public const string OptOut = "OptoutReason";

        //Document Type
        public const string Doc_Type = "DocumentCategory";
        //Document DownLoad Path
        public const string DocumentPath = "DocumentPath";

        //Show Mode
        public const string RedGradient = "RedGradient";
        //GPS Tracking
        public const string Customer_GPS_Tracking = "Customer_GPS_Tracking";
        /// <summary>
        /// Most of these names and values end in "_Enabled". OffRoute_Enable drops the "d" only in
        /// its name, while Pricing_Enable drops it in both the name and the value "Pricing_Enable".
        /// </summary>
        public const string Red_Enabled = "Red_Enabled";
        public const string OffRoute_Enable = "OffRoute_Enabled";
        public const string Red_CI_Enabled = "Red_CI_Enabled";
        public const string Map_Enabled = "Map_Enabled";
        public const string Objective_Show_Mode = "Objective_Show_Mode";
        public const string Dashboard_Show_Mode = "Dashboard_Show_Mode";
        public const string Coupon_Enabled = "Coupon_Enabled";
        public const string TimeTracking_Enabled = "TimeTracking_Enabled";
        public const string Pricing_Enable = "Pricing_Enable";

        public const string Attendance_Type = "Attendance_Type";
        public const string Photo_Type = "Photo_Type";
        public const string TMP_VISIT_IMAGE = "TMP_VISIT_IMAGE";

        public const string Red_Show_Mode = "Red_Show_Mode";
        public const string Weather_Show_Mode = "Weather_Show_Mode";
        //Yammer Account Info
        public const string Yammer_Account_Info = "Yammer_Account_Info";

        //No Match Reason
        public const string BARCODE_NOMATCH_REASON = "NOMATCH_REASON";
        //No Scan Reason
        public const string BARCODE_NOSCAN_REASON = "NOSCAN_REASON";

        public const string MARKETSEGMENT = "MarketSegment";
        public const string SERVICEPACKAGE = "ServicePackage";

        public const string Main_BC_Enabled = "Main_BC_Enabled";
        public const string InStore_BC_Enabled = "InStore_BC_Enabled";
        public const string OutStore_BC_Enabled = "OutStore_BC_Enabled";
        public const string Route_BC_Enabled = "Route_BC_Enabled";

        public const string Cancel_Visit_Reason = "Cancel_Visit_Reason";

        public const string GPSMaxTime = "GPSMaxTime";
        public const string GPSIntervalTime = "GPSIntervalTime";
        public const string GPS_Model = "GPS_Model";
        public const string Location_Model = "Location_Model";

        /// <summary>
        /// This is the only non-string member of the class. GetServiceUrl inserts "s" after "http"
        /// when it is true, so while it stays true every upload address starts with "https".
        /// </summary>
        public const bool SSLEnabled = true;
        public const string Hold_Enabled = "Hold_Enabled";
        public const string PlaceOrder_Enabled = "PlaceOrder_Enabled";
        public const string Add_Customer_Enabled = "Add_Customer_Enabled";
        public const string Edit_Customer_Enabled = "Edit_Customer_Enabled";
        public const string Insights_Enabled = "Insights_Enabled";
    }

    /// <summary>
    /// Groups the indicator strings, separators and numeric-text status codes that several features
    /// share. Like ConfigParameter, it has only constants.
    /// </summary>
    public class Standard
    {
        //Indicator
        public const string STANDARD_Y = "Y";
        public const string STANDARD_N = "N";

        /// <summary>
        /// These match the text that bool.ToString() produces ("True" and "False"), including the
        /// capital first letter.
        /// </summary>
        public const string TRUE = "True";
        public const string FALSE = "False";

        //Split
        public const string ROW = "∫";
        /// <summary>
        /// ROW and COL are single uncommon characters that separate rows and columns inside one
        /// string. A field that itself contains either character would shift every later row or
        /// column.
        /// </summary>
        public const string COL = "∷";

        /// <summary>
        /// CHECKED, FINISHED, VISITED and ENABLED all equal "1", and UNCHECKED, UNSTARTED and
        /// UNVISITED all equal "0". A stored value alone does not show which of these sets it
        /// belongs to.
        /// </summary>
        public const string CHECKED = "1";
        public const string UNCHECKED = "0";

        //Order Status
        public const string ORDER_ORANGE1_STATUS = "1";
        /// <summary>
        /// These status codes are not contiguous: the set is "1", "3", "5", "6", "7" and "8", with
        /// no constant for "2" or "4" here.
        /// </summary>
        public const string ORDER_RED3_STATUS = "3";
        public const string ORDER_RED8_STATUS = "8";
        public const string ORDER_GREEN5_STATUS = "5";
        public const string ORDER_GREEN6_STATUS = "6";
        public const string ORDER_GREEN7_STATUS = "7";

        public const string FINISHED = "1";
        public const string UNSTARTED = "0";
        public const string PENDING = "2";

        public const string VISITED = "1";
        public const string UNVISITED = "0";

        //For Visit Line
        public const string VISITLINE_ISPLAN = "isPlan";
        /// <summary>
        /// Unlike most keys in this file, these are camelCase, so lookups by these names are
        /// case-sensitive text matches.
        /// </summary>
        public const string VISITLINE_CANVISIT = "canVisit";
        public const string VISITLINE_VISIT_FLAG = "visitFlag";

        public const string MDC_INVENTORY = "MDC";
        //Survey type
        public const byte ANSWER_TYPE_SINGLE = 0;
        /// <summary>
        /// The answer-type bytes are not declared in numeric order (0, 1, 5, 2, 3), and 4 has no
        /// constant. A new type must take a value not already used here.
        /// </summary>
        public const byte ANSWER_TYPE_MULTIPLE = 1;
        public const byte ANSWER_TYPE_POPUP = 5;
        public const byte ANSWER_TYPE_TEXT = 2;
        public const byte ANSWER_TYPE_NUMBER = 3;

        //ElementType
        public const byte TYPE_LABEL = 8;
        /// <summary>
        /// TYPE_LABEL and TYPE_TABLE_VIEW are byte values, so any new element type must stay within
        /// 0 to 255.
        /// </summary>
        public const byte TYPE_TABLE_VIEW = 99;
        public const string TABLE_INDEX_Y = "indexY";

        //Order State
        public const string ORDER_STATE = "ORDER_STATE";
        public const string TAKE_ORDER = "TAKE_ORDER";
        public const string EDIT_ORDER = "EDIT_ORDER";
        public const string SUCCESS = "SUCCESS";

        public const string FLAG_EXIT_SYSTEM = "exit_system";

        public const string ENABLED = "1";
    }

    /// <summary>
    /// The two visit types are full words and are case-sensitive as strings.
    /// </summary>
    public class VISITTYPE
    {
        public const string OnRoute = "OnRoute";
        public const string OffRoute = "OffRoute";
    }

    /// <summary>
    /// Normal is "1" and Uploaded is "0". A record flagged "1" therefore counts as Normal, not
    /// Uploaded.
    /// </summary>
    public class DIRTY
    {
        public const string Normal = "1";
        public const string Uploaded = "0";
    }
    /// <summary>
    /// The order types are the digit strings "0" to "4". They compare as text, so "10" would not
    /// sort or match as a number would.
    /// </summary>
    public class ORDERTYPE
    {
        public const string Normal = "0";
        public const string TradeReturn = "1";
        public const string Conventional = "2";
        public const string Sampling = "3";
        public const string EmptyReturn = "4";
    }
    /// <summary>
    /// Has the same values as ConfigParameter.CS and ConfigParameter.EA.
    /// </summary>
    public class UOMCode
    {
        public const string CS = "CS";
        public const string EA = "EA";
    }
    public class OperateType
    {
        public const string Add = "Add";
        public const string Delete = "Delete";
        public const string Edit = "Edit";
        public const string Search = "Search";
    }

    public class CALLTYPE
    {
        public const string InStore = "InStore";
        public const string PhoneOrder = "PhoneOrder";
    }

    /// <summary>
    /// THREED spells out its name because the value "3D" starts with a digit, which a C# identifier
    /// cannot do.
    /// </summary>
    public class DeliveryType
    {
        public const string DD = "DD";
        public const string ND = "ND";
        public const string ID = "ID";
        public const string THREED = "3D";
    }

    /// <summary>
    /// Pairs an on or off flag with a ScanTypeEnum value. Both properties are settable, so
    /// instances can be changed after creation.
    /// </summary>
    public class BarcodeScanStatus
    {
        public bool Enabled { get; set; }
        public ScanTypeEnum ScanTypeEnum { get; set; }
    }
}
