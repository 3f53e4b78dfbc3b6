/*
 * Reads and writes the order side of a visit in the local SQLite store: order headers and lines,
 * store inventory counts, ship-to addresses, reason lists and a customer's order history. Each
 * insert writes one row marked DIRTY = 1, with nulls turned into empty strings by Values. The
 * delete methods clear a visit's rows table by table. The SelectHold methods read those rows back
 * to rebuild a held visit. Reason lists come from SFACODEDESC through DAL_CFGMOBILE, and settings
 * come through a new AppConfDAL.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.SQLite;
using taldaLor.SFA.Shared.Utility;

namespace taldaLor.SFA.Shared.DAL
{
    /// <summary>
    /// 数据库访问层 - orders
    /// </summary>
    public class DAL_ORDER
    {
        /// <summary>
        /// 送货天数: working days from today to the requested delivery date; 0 when not configured.
        /// </summary>
        public int GetDeliveryDate()
        {
            // A new AppConfDAL is created on each call, and the text value is turned into a number
            // by ObjectToInt.
            return Utility.Utils.ObjectToInt(new AppConfDAL().GetConfigByCountryId("Delivery_Date"));
        }

        /// <summary>
        /// True when the date (yyyyMMdd) is a day off.
        /// </summary>
        public bool VerifyDayoff(string date)
        {
            // The date is matched as exact text against DAYOFF_DATE, so a date written in any
            // other form finds no row and counts as a working day.
            return Utility.Utils.ObjectToInt(SQLiteAdapter.Instance.ExecuteScalar("SELECT COUNT(*) FROM DAYOFF WHERE DAYOFF_DATE = ?", new object[] { date })) > 0;
        }

        /// <summary>
        /// Keeps the argument count equal to the placeholders while turning nulls into empty text;
        /// for example, Values("A", null) gives { "A", "" }.
        /// </summary>
        private static object[] Values(params object[] values)
        {
            return values.Select(v => v ?? string.Empty).ToArray();
        }

        /// <summary>
        /// Returns the category's codes that are not deleted, in the order in which SFACODEDESC
        /// stores them.
        /// </summary>
        private ObservableCollection<PRODUCTCONFIGVIEW> Reasons(string category)
        {
            return new DAL_CFGMOBILE().GetConfigParameterByCategory(category);
        }

        public ObservableCollection<PRODUCTCONFIGVIEW> SelectCancelVisitReason()
        {
            return Reasons(ConfigParameter.Cancel_Visit_Reason);
        }

        public ObservableCollection<PRODUCTCONFIGVIEW> SelectNoOrderReason()
        {
            return Reasons(ConfigParameter.NO_ORDER_REASON);
        }

        public ObservableCollection<PRODUCTCONFIGVIEW> SelectNoCoolerReason()
        {
            return Reasons(ConfigParameter.NO_COOLER_REASON);
        }

        /// <summary>
        /// The id of the customer's chain (CHAINS by CUSTOMERS.CHAIN_CODE); "" when it has none.
        /// </summary>
        public string GetChainsIDByCustomerID(string customerId)
        {
            // The INNER JOIN returns no row when the customer has no chain code or when the code
            // matches no chain; the result is then the adapter's value for an empty scalar.
            return SQLiteAdapter.Instance.ExecuteScalar("SELECT H.ID FROM CUSTOMERS C INNER JOIN CHAINS H ON H.CODE = C.CHAIN_CODE WHERE C.ID = ?", new object[] { customerId });
        }

        /// <summary>
        /// The shared query already ends in "WHERE VALID = '1' " with a trailing space, so callers
        /// append "AND ..."; FORMAT_SHIP_TO_NAME reads e.g. "Shop (S01)" and becomes NULL when
        /// either part is NULL.
        /// </summary>
        private const string ShipToSql = @"SELECT CUSTOMER_ID, SHIP_TO_CODE, VALID, SHIP_TO_NAME, SHIP_TO_ADDRESS, SHIP_TO_NAME || ' (' || SHIP_TO_CODE || ')' AS FORMAT_SHIP_TO_NAME
FROM CUSTOMER_SHIPTO WHERE VALID = '1' ";

        /// <summary>
        /// The customer's ship-to addresses.
        /// </summary>
        public ObservableCollection<CUSTOMERSHIPTOVIEW> SelectCustomerShipTo(string customerId)
        {
            return SQLiteAdapter.Instance.Query<CUSTOMERSHIPTOVIEW>(ShipToSql + "AND CUSTOMER_ID = ? ORDER BY SHIP_TO_CODE", new object[] { customerId });
        }

        public CUSTOMERSHIPTOVIEW SelectCustomerShipToByShipToCode(string shipToCode)
        {
            // Only the first valid row is returned if several customers share the ship-to code;
            // the result is null when none has it.
            return SQLiteAdapter.Instance.Query<CUSTOMERSHIPTOVIEW>(ShipToSql + "AND SHIP_TO_CODE = ?", new object[] { shipToCode }).FirstOrDefault();
        }

        /// <summary>
        /// The customer's earlier orders of the product, newest first: order date, cases and eaches.
        /// </summary>
        public ObservableCollection<HISTORYORDEREVIEW> SearchHistoryOrderList(string customerId, string productId)
        {
            // Free-goods lines (PE_LINE_TYPE 'F') are left out, and a NULL type still counts. Each
            // order becomes one row: CS lines sum into HCS and every other unit into HEA, so lines
            // of CS 2, EA 5 and CS 1 give HCS 3 and HEA 5.
            return SQLiteAdapter.Instance.Query<HISTORYORDEREVIEW>(@"SELECT H.ORDER_DATE AS VisitDate,
SUM(CASE WHEN L.UOM_CODE = 'CS' THEN CAST(L.QUANTITY_ORDERED AS INTEGER) ELSE 0 END) AS HCS,
SUM(CASE WHEN L.UOM_CODE = 'CS' THEN 0 ELSE CAST(L.QUANTITY_ORDERED AS INTEGER) END) AS HEA
FROM ORDERHEADER H INNER JOIN ORDERLINE L ON L.ORDER_NO = H.ORDER_NO
WHERE H.CUSTOMER_ID = ? AND L.PRODUCT_ID = ? AND IFNULL(L.PE_LINE_TYPE, '') <> 'F'
GROUP BY H.ORDER_NO ORDER BY H.ORDER_DATE DESC", new object[] { customerId, productId });
        }

        public void InsertOrderHeader(ORDERHEADERVIEW header)
        {
            // The 27 placeholders pair up with the Values arguments by position, so the column
            // list and the argument list must change together; DIRTY is fixed at 1.
            SQLiteAdapter.Instance.Execute(@"INSERT INTO ORDERHEADER (ORDER_NO, ORDER_DATE, REQ_DELIVERY_DATE, CUSTOMER_ID, STATUS, VISIT_ID, PURCHASE_ORDER, ADDITIONAL_INFO,
PROMOTION_REASON, USER_ID, ORDERTYPE, CHAIN_ID, ORG_ID, PERSON_ID, SAPCUSTOMERID, ORDERTARGET, SUPPLY_ID, PE_ORDER_PRICE, PE_TAX, PE_TAX2,
PE_DISCOUNT, PE_FREE_QTY, PE_FREEGOODS, PE_NET_PRICE, PE_DEPOSIT, PE_MRP_PRICE, PE_PROFIT_PRICE, DIRTY) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,1)",
                Values(header.Order_NO, header.Order_Date, header.ReQ_delivery_Date, header.CustomerID, header.Status, header.Visit_id, header.Purchase_order,
                    header.ADDITIONAL_INFO, header.PROMOTION_REASON, header.User_id, header.OrderType, header.Chain_ID, header.Org_id, header.Person_id, header.SapCustomerID,
                    header.OrderTarget, header.SUPPLY_ID, header.PE_ORDER_PRICE, header.PE_TAX, header.PE_TAX2, header.PE_DISCOUNT, header.PE_FREE_QTY,
                    header.PE_FREEGOODS, header.PE_NET_PRICE, header.PE_DEPOSIT, header.PE_MRP_PRICE, header.PE_PROFIT_PRICE));
        }

        public void InsertOrderLine(ORDERLINEVIEW line)
        {
            // The stored line type is "F" when IsFreeGoods is set, whatever PE_LINE_TYPE holds;
            // otherwise it is PE_LINE_TYPE, or "S" when that is empty. The history and hold
            // queries exclude lines on that "F". ItemNo is stored as text, and the reads cast it
            // back to an integer for ordering.
            SQLiteAdapter.Instance.Execute(@"INSERT INTO ORDERLINE (ORDER_NO, PRODUCT_ID, UOM_CODE, PRODUCT_CODE, QUANTITY_ORDERED, FREE_PRODUCTS, OWN_PRO_ID, PROMOTION_ID,
ITEMNO, REASONCODE, PROMOTION_REASON, VISIT_ID, PE_UNIT_PRICE, PE_TOTAL_PRICE, PE_DEPOSIT, PE_DISCOUNT, PE_FREE_QTY, PE_FREEGOODS, PE_NET_PRICE, PE_TAX, PE_TAX2,
PE_MARKET_SCOPE_CODE, PE_PRICE_LIST_NO, PE_LINE_TYPE, PE_SCHEMA_NO, PE_DISCOUNT_SCHEMA_LINE_ID, PE_MRP_PRICE, PE_PROFIT_PRICE, DIRTY)
VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,1)",
                Values(line.Order_no, line.Product_ID, line.UOM_code, line.Product_code, line.Quantity_Ordered, line.Free_products, line.Own_pro_id, line.Promotion_id,
                    line.ItemNo.ToString(), line.ReasonCode, line.PROMOTION_REASON, line.Visit_id, line.PE_UNIT_PRICE, line.PE_TOTAL_PRICE, line.PE_DEPOSIT, line.PE_DISCOUNT,
                    line.PE_FREE_QTY, line.PE_FREEGOODS, line.PE_NET_PRICE, line.PE_TAX, line.PE_TAX2, line.PE_MARKET_SCOPE_CODE, line.PE_PRICE_LIST_NO,
                    line.IsFreeGoods ? "F" : (string.IsNullOrEmpty(line.PE_LINE_TYPE) ? "S" : line.PE_LINE_TYPE), line.PE_SCHEMA_NO, line.PE_DISCOUNT_SCHEMA_LINE_ID,
                    line.PE_MRP_PRICE, line.PE_PROFIT_PRICE));
        }

        public void InsertStoreInventory(STOREINVENTORYVIEW stock)
        {
            // The 12 values fill the 12 placeholders in column order, and any null count is stored
            // as an empty string.
            SQLiteAdapter.Instance.Execute(@"INSERT INTO STORE_INVENTORY (VISIT_ID, PRODUCT_ID, USER_ID, CUSTOMER_ID, COUNT_DATE, TOTAL, STOCK_FRONT_CS, STOCK_BACK_CS,
STOCK_ROOM_CS, STOCK_FRONT_EA, STOCK_BACK_EA, STOCK_ROOM_EA, DIRTY) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,1)",
                Values(stock.VISIT_ID, stock.PRODUCT_ID, stock.USER_ID, stock.CUSTOMER_ID, stock.COUNT_DATE, stock.TOTAL, stock.STOCK_FRONT_CS, stock.STOCK_BACK_CS,
                    stock.STOCK_ROOM_CS, stock.STOCK_FRONT_EA, stock.STOCK_BACK_EA, stock.STOCK_ROOM_EA));
        }

        public void DeleteOrderHeaderByVisitId(VISITVIEW visit)
        {
            // Deletes only the headers; the visit's ORDERLINE and STORE_INVENTORY rows stay until
            // their own delete methods are called.
            SQLiteAdapter.Instance.Execute("DELETE FROM ORDERHEADER WHERE VISIT_ID = ?", new object[] { visit.VISIT_ID });
        }

        public void DeleteOrderLineByVisitId(VISITVIEW visit)
        {
            SQLiteAdapter.Instance.Execute("DELETE FROM ORDERLINE WHERE VISIT_ID = ?", new object[] { visit.VISIT_ID });
        }

        public void DeleteStockCountByVisitId(VISITVIEW visit)
        {
            SQLiteAdapter.Instance.Execute("DELETE FROM STORE_INVENTORY WHERE VISIT_ID = ?", new object[] { visit.VISIT_ID });
        }

        /// <summary>
        /// The orders of a held visit.
        /// </summary>
        public ObservableCollection<ORDERHEADERVIEW> SelectHoldOrderHeader(string visitId)
        {
            // The PE_ price and tax columns are not selected, so the returned headers keep those
            // properties at their defaults.
            return SQLiteAdapter.Instance.Query<ORDERHEADERVIEW>(@"SELECT ORDER_NO AS Order_NO, ORDER_DATE AS Order_Date, REQ_DELIVERY_DATE AS ReQ_delivery_Date, STATUS AS Status,
VISIT_ID AS Visit_id, PURCHASE_ORDER AS Purchase_order, ADDITIONAL_INFO, PROMOTION_REASON, USER_ID AS User_id, ORDERTYPE AS OrderType, CHAIN_ID AS Chain_ID,
ORG_ID AS Org_id, PERSON_ID AS Person_id, SAPCUSTOMERID AS SapCustomerID, ORDERTARGET AS OrderTarget, SUPPLY_ID, CUSTOMER_ID AS CustomerID
FROM ORDERHEADER WHERE VISIT_ID = ? ORDER BY ORDER_DATE", new object[] { visitId });
        }

        /// <summary>
        /// The order lines of a held visit, with their product's and reason's names.
        /// </summary>
        public ObservableCollection<ORDERLINEVIEW> SelectHoldOrderLine(string visitId)
        {
            // The reason name is looked up in either of two SFACODEDESC categories, and each
            // matching code row yields its own result row. Casting ITEMNO to an integer sorts "10"
            // after "9".
            return SQLiteAdapter.Instance.Query<ORDERLINEVIEW>(@"SELECT L.ORDER_NO AS Order_no, L.PRODUCT_ID AS Product_ID, L.UOM_CODE AS UOM_code, L.PRODUCT_CODE AS Product_code,
L.QUANTITY_ORDERED AS Quantity_Ordered, L.FREE_PRODUCTS AS Free_products, L.OWN_PRO_ID AS Own_pro_id, L.PROMOTION_ID AS Promotion_id, L.ITEMNO AS ItemNo,
L.REASONCODE AS ReasonCode, R.CODEDESC AS ReasonName, P.DESCRIPTION AS ProductName, P.DESCRIPTION || ' (' || P.CODE || ')' AS FormatProductName,
L.PROMOTION_REASON, L.VISIT_ID AS Visit_id
FROM ORDERLINE L LEFT JOIN PRODUCT P ON P.ID = L.PRODUCT_ID
LEFT JOIN SFACODEDESC R ON R.CODEVALUE = L.REASONCODE AND R.CODECATEGORY IN (?, ?)
WHERE L.VISIT_ID = ? ORDER BY L.ORDER_NO, CAST(L.ITEMNO AS INTEGER)", new object[] { ConfigParameter.REASONCODE, ConfigParameter.SAMPLE_ORDER_REASON, visitId });
        }

        /// <summary>
        /// The paid lines of an order as product rows: cases and eaches of each product, its promotion.
        /// </summary>
        public List<PRODUCTVIEW> SelectHoldFormatOrderLine(string orderNo)
        {
            // Rows are grouped per product across the order's paid lines: CS quantities sum into
            // CS and other units into EA. MAX picks the non-empty promotion and reason when lines
            // differ. Products keep the order of their first item number.
            return SQLiteAdapter.Instance.Query<PRODUCTVIEW>(@"SELECT L.PRODUCT_ID, P.CODE, P.DESCRIPTION, P.SHORT_DESCRIPTION, P.DESCRIPTION || ' (' || P.CODE || ')' AS FORMATDESCRIPTION,
P.BRAND_CODE, P.PRODUCTGROUPID AS ProductGroupId, P.TASTE_ID AS Taste_ID, L.ORDER_NO,
SUM(CASE WHEN L.UOM_CODE = 'CS' THEN CAST(L.QUANTITY_ORDERED AS INTEGER) ELSE 0 END) AS CS,
SUM(CASE WHEN L.UOM_CODE = 'CS' THEN 0 ELSE CAST(L.QUANTITY_ORDERED AS INTEGER) END) AS EA,
MAX(IFNULL(L.PROMOTION_ID, '')) AS PROMOTION_SELECTED, MAX(IFNULL(L.PROMOTION_REASON, '')) AS PROMOTION_REASON
FROM ORDERLINE L LEFT JOIN PRODUCT P ON P.ID = L.PRODUCT_ID
WHERE L.ORDER_NO = ? AND IFNULL(L.PE_LINE_TYPE, '') <> 'F' GROUP BY L.PRODUCT_ID ORDER BY MIN(CAST(L.ITEMNO AS INTEGER))", new object[] { orderNo }).ToList();
        }

        /// <summary>
        /// The stock counts of a held visit as product rows.
        /// </summary>
        public ObservableCollection<PRODUCTVIEW> SelectHoldStockCount(string visitId)
        {
            // There is no ORDER BY, and the LEFT JOIN keeps counts whose product is missing from
            // PRODUCT, leaving its code and descriptions null.
            return SQLiteAdapter.Instance.Query<PRODUCTVIEW>(@"SELECT S.PRODUCT_ID, P.CODE, P.DESCRIPTION, P.SHORT_DESCRIPTION, P.DESCRIPTION || ' (' || P.CODE || ')' AS FORMATDESCRIPTION,
S.TOTAL, S.STOCK_FRONT_CS, S.STOCK_BACK_CS, S.STOCK_ROOM_CS, S.STOCK_FRONT_EA, S.STOCK_BACK_EA, S.STOCK_ROOM_EA
FROM STORE_INVENTORY S LEFT JOIN PRODUCT P ON P.ID = S.PRODUCT_ID WHERE S.VISIT_ID = ?", new object[] { visitId });
        }
    }
}
