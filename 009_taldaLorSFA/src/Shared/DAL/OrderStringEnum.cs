/*
 * Defines the field names of an order header and its order lines as string constants. Each
 * constant's text is identical to its own name, so code can use a checked identifier such as
 * ORDER_NO or LINE_AMOUNT instead of a bare literal. The class has no state or behavior and only
 * groups the names. Header fields come first, then line fields, then a block of extra case and
 * piece price kinds.
 */
namespace taldaLor.SFA.Shared.DAL
{
    public class OrderStringEnum
    {
        /// <summary>
        /// Because every value equals its name, renaming a constant keeps the stored key, while
        /// editing a value changes the key that all comparisons against it see.
        /// </summary>
        public const string ORDER_NO = "ORDER_NO";
        public const string ORDERTYPE = "ORDERTYPE";
        public const string VISIT_ID = "VISIT_ID";
        public const string CUSTOMER_ID = "CUSTOMER_ID";
        public const string CHAIN_ID = "CHAIN_ID";
        public const string CHAIN_NAME = "CHAIN_NAME";
        public const string ORDER_DATE = "ORDER_DATE";
        public const string REQ_DELIVERY_DATE = "REQ_DELIVERY_DATE";
        public const string STATUS = "STATUS";
        public const string STATUS_NAME = "STATUS_NAME";
        public const string TOTAL_QUANTITY = "TOTAL_QUANTITY";
        public const string TOTAL_AMOUNT = "TOTAL_AMOUNT";
        public const string PRICE_TYPE = "PRICE_TYPE";
        public const string IS_BUSSALE = "IS_BUSSALE";
        public const string ROUTE_SID = "ROUTE_SID";
        public const string SUBROUTE_SID = "SUBROUTE_SID";
        public const string USER_ID = "USER_ID";
        public const string CUSTOMER_NAME = "CUSTOMER_NAME";
        public const string CUSTOMER_ADDRESS = "CUSTOMER_ADDRESS";
        public const string PRODUCT_ID = "PRODUCT_ID";
        public const string CASE_PRICE = "CASE_PRICE";
        public const string PIECE_PRICE = "PIECE_PRICE";
        public const string PROMOTION_MARK = "PROMOTION_MARK";
        public const string ID = "ID";
        public const string UOM_CODE = "UOM_CODE";
        public const string PRODUCT_CODE = "PRODUCT_CODE";
        public const string SHORT_DESCRIPTION = "SHORT_DESCRIPTION";
        /// <summary>
        /// Quantities are kept in both a piece (PC) and a case (CS) form, for ordered and for
        /// received amounts.
        /// </summary>
        public const string PC_QUANTITY_ORDERED = "PC_QUANTITY_ORDERED";
        public const string CS_QUANTITY_ORDERED = "CS_QUANTITY_ORDERED";
        public const string PC_QUANTITY_RECEIVED = "PC_QUANTITY_RECEIVED";
        public const string CS_QUANTITY_RECEIVED = "CS_QUANTITY_RECEIVED";
        public const string DENOMINATOR = "DENOMINATOR";
        public const string QUANTITY_ORDERED = "QUANTITY_ORDERED";
        public const string QUANTITY_RECEIVED = "QUANTITY_RECEIVED";
        public const string LINE_PRICE = "LINE_PRICE";
        public const string LINE_AMOUNT = "LINE_AMOUNT";
        public const string ORDERLINESTATUS = "ORDERLINESTATUS";
        public const string CANCELLED = "CANCELLED";
        public const string CANCEL_REMARK = "CANCEL_REMARK";
        public const string PRICE_ID = "PRICE_ID";
        public const string PRICE_INFO2_SID = "PRICE_INFO2_SID";
        public const string PROMOTION_ID = "PROMOTION_ID";
        public const string PROMOTION_IS_FORCE = "PROMOTION_IS_FORCE";
        public const string LOADING_NO = "LOADING_NO";
        /// <summary>
        /// PhotoManager and VisitManager in this code write DIRTY as 1 on every row they insert.
        /// </summary>
        public const string DIRTY = "DIRTY";


        //credit phase 5
        public const string FORWARDER_CASE_PRICE = "FORWARDER_CASE_PRICE";
        /// <summary>
        /// These pairs follow the same case and piece split as CASE_PRICE and PIECE_PRICE, one pair
        /// for each price kind.
        /// </summary>
        public const string FORWARDER_PIECE_PRICE = "FORWARDER_PIECE_PRICE";
        public const string STORE_CASE_PRICE = "STORE_CASE_PRICE";
        public const string STORE_PIECE_PRICE = "STORE_PIECE_PRICE";
        public const string CREDIT_CASE_PRICE = "CREDIT_CASE_PRICE";
        public const string CREDIT_PIECE_PRICE = "CREDIT_PIECE_PRICE";
        public const string TWOSALE_CASE_PRICE = "TWOSALE_CASE_PRICE";
        public const string TWOSALE_PIECE_PRICE = "TWOSALE_PIECE_PRICE";
    }
}
