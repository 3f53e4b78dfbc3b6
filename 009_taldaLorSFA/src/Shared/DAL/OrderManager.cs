/*
 * Reads sales orders from the local SQLite database and shapes them for display. The query methods
 * build SQL strings, pass order numbers and search text through EscapeSqlValue so they stay inside
 * quoted literals, and run the SQL through SQLiteAdapter.Instance.Query. Rows are then
 * post-processed: dates are reformatted, status and type codes become localized strings from the
 * platform resources, and amounts are derived or formatted by fixed rules. Output differs between
 * Android and other platforms, and for the status header it depends on the delivery type in
 * App.OrderStatusCurrentInfo. The trailing classes hold code constants for cancelled flags, units,
 * order status, order type and price type.
 */
using System;
using System.Linq;

using System.Text;
using taldaLor.SFA.Shared.Utility;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.SQLite;

using System.Collections.ObjectModel;
using taldaLor.SFA.Shared.Platform;

namespace taldaLor.SFA.Shared.DAL
{
    /// <summary>
    /// 订单管理类
    /// </summary>
    public class OrderManager
    {
        /// <summary>
        /// Loads the money columns of one ORDERHEADER row, selected by order number alone, and
        /// turns them into display strings. When no row matches, the returned object carries only
        /// default values.
        /// </summary>
        public ORDERSTATUSHEADERVIEW CalculateOrderStatusHeader(string customerID,string strOrderNo)
        {
            try
            {
                ORDERSTATUSHEADERVIEW OSHV = new ORDERSTATUSHEADERVIEW();
                ObservableCollection<ORDERSTATUSHEADERVIEW> ORDERSTATUS_LIST = new ObservableCollection<ORDERSTATUSHEADERVIEW>();

                string sqlHeader = "select Total_Amount AS Total_Amount,DISC_Amount AS DISC_Amount,TAX_Amount AS TAX_Amount,Extended_Amount AS Extended_Amount,Deposit AS Deposit from ORDERHEADER WHERE ORDER_NO='{0}'";
                sqlHeader = string.Format(sqlHeader, EscapeSqlValue(strOrderNo));
                ORDERSTATUS_LIST = SQLiteAdapter.Instance.Query<ORDERSTATUSHEADERVIEW>(sqlHeader);
                // Only the first row is used; ORDER_NO is expected to identify a single header.
                if (ORDERSTATUS_LIST != null && ORDERSTATUS_LIST.Count > 0)
                {
                    double Total_Amount = 0;
                    double DISC_Amount = 0;
                    ORDERSTATUSHEADERVIEW objOrderStatusHeaer = ORDERSTATUS_LIST[0];
                    // App.OrderStatusCurrentInfo and its DELIVERYTYPE must be non-null, because
                    // Trim is called before the comparison. Surrounding spaces are ignored, and
                    // the match against "DD" is case sensitive.
                    if (App.OrderStatusCurrentInfo.DELIVERYTYPE.Trim().Equals("DD"))
                    {
                        Total_Amount = objOrderStatusHeaer.Total_Amount;
                        DISC_Amount = objOrderStatusHeaer.DISC_Amount;

                        // For delivery type DD, the discount column is shown as container deposit
                        // and Extended_Amount as the total. For example, Total 100, DISC 90, TAX
                        // 13 and Extended 113 give content 10, deposit 90, VAT 13 and total 113.
                        // The invariant culture keeps the decimal separator a dot whatever the
                        // device locale.
                        OSHV.ContentAmount = (objOrderStatusHeaer.Total_Amount - objOrderStatusHeaer.DISC_Amount).ToString(System.Globalization.NumberFormatInfo.InvariantInfo);
                        OSHV.ContainerDeposit = objOrderStatusHeaer.DISC_Amount.ToString(System.Globalization.NumberFormatInfo.InvariantInfo);
                        OSHV.VAT = objOrderStatusHeaer.TAX_Amount.ToString(System.Globalization.NumberFormatInfo.InvariantInfo);
                        OSHV.TotalAmount = (objOrderStatusHeaer.Extended_Amount).ToString(System.Globalization.NumberFormatInfo.InvariantInfo);
                    }
                    else
                    {
                        Total_Amount = objOrderStatusHeaer.Total_Amount;
                        DISC_Amount = objOrderStatusHeaer.DISC_Amount;

                        // Other delivery types treat DISC_Amount as a pre-tax sum that includes
                        // the deposit. DISC 90, Deposit 10 and TAX 13 give content 80, deposit 10,
                        // VAT 13 and total 103.
                        OSHV.ContentAmount = (objOrderStatusHeaer.DISC_Amount - objOrderStatusHeaer.Deposit).ToString(System.Globalization.NumberFormatInfo.InvariantInfo);
                        OSHV.ContainerDeposit = objOrderStatusHeaer.Deposit.ToString(System.Globalization.NumberFormatInfo.InvariantInfo);
                        OSHV.VAT = objOrderStatusHeaer.TAX_Amount.ToString(System.Globalization.NumberFormatInfo.InvariantInfo);
                        OSHV.TotalAmount = (objOrderStatusHeaer.DISC_Amount + objOrderStatusHeaer.TAX_Amount).ToString(System.Globalization.NumberFormatInfo.InvariantInfo);
                    }

                    //Deduct the discount amount to show
                    OSHV.DISC_Amount = Total_Amount - DISC_Amount;
                }

                return OSHV;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 查询订单列表
        /// </summary>
        /// <param name="customerCode"></param>
        public ObservableCollection<ORDERSTATUSVIEW> QueryOrders(string strCondition,string customerCode,string customerName,string visitId)
        {
            StringBuilder sqlListBuilder = new StringBuilder();
            // The IN subquery keeps only headers that have at least one ORDERLINE row. The LEFT
            // JOIN keeps customers with no matching TradeChannel description, leaving TRADECHANNEL
            // null, and DISTINCT collapses rows duplicated by that join.
            string strSqlList = @"SELECT distinct ORDER_NO AS OrderNo, NAME AS CustomerName, ORDER_DATE AS FormatOrderDate, ORDERHEADER.STATUS AS Status,SAPOrderNo AS SAPOrderNo,CUSTOMERS.DELIVERYTYPE AS DELIVERYTYPE ,
                                    CODE AS CODE,ORDERHEADER.ORDERTYPE AS ORDERTYPE,SFACODEDESC.CODEDESC AS TRADECHANNEL,ORDERHEADER.ReQ_delivery_Date AS DELIVERY_DATE,CUSTOMERS.ID AS CUSTOMER_ID,CUSTOMERS.CODE AS CUSTOMER_CODE,PURCHASE_ORDER AS PURCHASE_ORDER
                                    FROM ORDERHEADER 
                                    INNER JOIN CUSTOMERS ON ORDERHEADER.CUSTOMER_ID = CUSTOMERS.ID   
                                    LEFT JOIN SFACODEDESC  ON CUSTOMERS.TRADECHANNEL=SFACODEDESC.CODEVALUE AND CODECATEGORY = '{0}'and DELETEFLAG = '{1}'
                                    WHERE ORDERHEADER.[ORDER_NO] in (select ORDER_NO from ORDERLINE where ORDER_NO=ORDERHEADER.[ORDER_NO]) {2}";
            // strCondition is inserted verbatim as SQL after the WHERE clause, so the caller must
            // pass either an empty string or a complete fragment that begins with AND.
            strSqlList = string.Format(strSqlList, "TradeChannel", "False", strCondition);

            sqlListBuilder.Append(strSqlList);
            if (SFAPlatform.Instance.PlatformResource.IsAndroid())
            {
                // On Android, name and code are ORed in one clause that is always added. An empty
                // or null term becomes '%%', which matches every non-null value, so an empty name
                // lets every customer with a NAME through whatever the code is.
                sqlListBuilder.Append(" AND ORDERHEADER.CUSTOMER_ID IN (SELECT ID FROM CUSTOMERS WHERE NAME LIKE '%" + EscapeSqlValue(customerName) + "%' OR CODE LIKE '%" + EscapeSqlValue(customerCode) + "%')");
            }
            else
            {
                // On other platforms each non-empty term adds its own AND clause, so name and code
                // must both match when both are given.
                if (customerName != null && customerName.Length > 0)
                {
                    sqlListBuilder.Append(" AND ORDERHEADER.CUSTOMER_ID IN (SELECT ID FROM CUSTOMERS WHERE NAME LIKE '%" + EscapeSqlValue(customerName) + "%')");
                }
                if (customerCode != null && customerCode.Length > 0)
                {
                    sqlListBuilder.Append(" AND ORDERHEADER.CUSTOMER_ID IN (SELECT ID FROM CUSTOMERS WHERE CODE LIKE '%" + EscapeSqlValue(customerCode) + "%')");
                }
            }
            if (visitId != null && visitId.Length > 0)
            {
                sqlListBuilder.Append(" AND ORDERHEADER.VISIT_ID='" + EscapeSqlValue(visitId) + "'");
            }

            sqlListBuilder.Append(" Order by ORDERHEADER.ORDER_DATE DESC");
            ObservableCollection<ORDERSTATUSVIEW> m_List = new ObservableCollection<ORDERSTATUSVIEW>();

            m_List = SQLiteAdapter.Instance.Query<ORDERSTATUSVIEW>(sqlListBuilder.ToString());

            foreach (ORDERSTATUSVIEW orderview in m_List)
            {
                // DateTime.Parse uses the current culture and throws on a null or unparseable
                // ORDER_DATE. The result is normalized to 24-hour yyyy-MM-dd HH:mm:ss.
                orderview.FormatOrderDate = System.DateTime.Parse(orderview.FormatOrderDate).ToString("yyyy-MM-dd HH:mm:ss");
                // Status is translated only off Android; on Android the raw ORDERHEADER.STATUS
                // code is kept.
                if (!SFAPlatform.Instance.PlatformResource.IsAndroid())
                {
                    orderview.Status = FormatOrderStatus(orderview.Status);
                }
                // Type codes 0 to 4 become localized labels; any other value is left as the raw
                // code.
                switch (orderview.ORDERTYPE)
                {
                    case "0":
                        orderview.ORDERTYPE = SFAPlatform.Instance.PlatformResource.GetString("PG001044");
                        break;
                    case "3":
                        orderview.ORDERTYPE = SFAPlatform.Instance.PlatformResource.GetString("PG016014");
                        break;
                    case "1":
                        orderview.ORDERTYPE = SFAPlatform.Instance.PlatformResource.GetString("PG001045");
                        break;
                    case "2":
                        orderview.ORDERTYPE = SFAPlatform.Instance.PlatformResource.GetString("PG016013");
                        break;
                    case "4":
                        orderview.ORDERTYPE = SFAPlatform.Instance.PlatformResource.GetString("PG016064");
                        break;
                }
                // Null or empty delivery dates stay empty. Others are parsed with the current
                // culture and reduced to the date part, so "2020-01-05 08:00" style values become
                // yyyy-MM-dd.
                orderview.DELIVERY_DATE = String.IsNullOrEmpty(orderview.DELIVERY_DATE) ? String.Empty : Convert.ToDateTime(orderview.DELIVERY_DATE).ToString("yyyy-MM-dd");
                orderview.FORMATNAMECODE = Convert.ToString(orderview.CustomerName) + "(" + orderview.CUSTOMER_CODE + ")";

                orderview.FORMATNAMECODE = orderview.CustomerName;
            }
            return m_List;
        }

        /// <summary>
        /// Query order detail
        /// </summary>
        /// <param name="strOrderNo"></param>
        /// <returns></returns>
        public ObservableCollection<OrderDetail> QueryOrderDetail(string strOrderNo)
        {
            try
            {
                ObservableCollection<OrderDetail> orderLines = new ObservableCollection<OrderDetail>();

                // The column aliases match OrderDetail property names, so each row fills
                // DESCRIPTION, CODE, ORD, CONF, UNIT, PRICE and FREE_PRODUCTS. For order type 1
                // the line amount is negated, so a LINE_DISC_AMOUNT of 12.5 comes back as -12.5.
                // Lines are sorted by FREE_PRODUCTS, descending.
                string sql = @"SELECT P.DESCRIPTION AS DESCRIPTION,P.CODE AS CODE,
                                                        OL.Quantity_Ordered AS ORD,
                                                        OL.Quantity_Confirmed AS CONF,
                                                        OL.UOM_CODE AS UNIT,
                                                        CASE OH.OrderType WHEN 1 THEN 0-OL.LINE_DISC_AMOUNT ELSE OL.LINE_DISC_AMOUNT END as PRICE,
                                                        OL.FREE_PRODUCTS AS FREE_PRODUCTS 
                                    FROM ORDERLINE OL 
                                    INNER JOIN ORDERHEADER OH ON OH.ORDER_NO = OL.ORDER_NO
                                    INNER JOIN PRODUCT P ON OL.PRODUCT_CODE=P.CODE
                                    WHERE OL.ORDER_NO='{0}' ORDER BY FREE_PRODUCTS DESC";
                sql = string.Format(sql, EscapeSqlValue(strOrderNo));
                orderLines = SQLiteAdapter.Instance.Query<OrderDetail>(sql);
                foreach (OrderDetail objOrderDetail in orderLines)
                {
                    // For example, code A1 with description Cola gives "A1 - Cola".
                    objOrderDetail.FORMATDESCRIPTION = string.Format("{0} - {1}", objOrderDetail.CODE, objOrderDetail.DESCRIPTION);
                    // PRICE arrives as text. Empty becomes 0; anything else is parsed with the
                    // current culture and rewritten with two decimals, so -12.5 becomes "-12.50".
                    objOrderDetail.PRICE = (string.IsNullOrEmpty(objOrderDetail.PRICE) ? 0 : Convert.ToDouble(objOrderDetail.PRICE)).ToString("0.00");
                }
                return orderLines;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Query daily route summary
        /// </summary>
        /// <returns></returns>
        public ObservableCollection<ROUTESUMMARYVIEW> QueryDailyRouteSummary(CalculateOrderEnum calculateOrderEnum = CalculateOrderEnum.NotConfirmed)
        {
            try
            {
                ObservableCollection<ROUTESUMMARYVIEW> route_summary_items = new ObservableCollection<ROUTESUMMARYVIEW>();

                string strSql = string.Empty;

                // NotConfirmed, the default, sums QUANTITY_CONFIRMED and LINE_AMOUNT and counts
                // only headers with STATUS '5', the value of OrderStatusEnum.RECEIVED. The other
                // branch sums QUANTITY_ORDERED and PE_NET_PRICE with no status filter. Both keep
                // only ORDERTYPE '0' orders dated today in local time, one row per customer code.
                if (calculateOrderEnum == CalculateOrderEnum.NotConfirmed)
                {
                    // EA quantities are folded into cases using the CS unit's DENOMINATOR. With
                    // integer quantities, integer division adds whole cases and the remainder
                    // stays as EA: 3 CS and 25 EA with DENOMINATOR 12 give CS 5 and EA 1, and UCS
                    // = ROUND((3 + 25.0/12) * UCS, 3). Without a valid CS row, DENOMINATOR is null
                    // and IFNULL turns both the carried cases and the EA remainder into 0.
                    strSql = @"SELECT C.NAME AS NAME,C.CODE  AS CODE,H.ORDER_DATE AS ORDER_DATE,H.REQ_DELIVERY_DATE AS REQ_DELIVERY_DATE,
                                            IFNULL(SUM( CASE WHEN L1.UOM_CODE = 'CS' THEN  L1.QUANTITY_CONFIRMED END ),0) +IFNULL(SUM( CASE WHEN L1.UOM_CODE = 'EA' THEN  L1.QUANTITY_CONFIRMED END )/ U.DENOMINATOR,0) AS CS,
                                            IFNULL(SUM( CASE WHEN L1.UOM_CODE = 'EA' THEN  L1.QUANTITY_CONFIRMED END )%U.DENOMINATOR,0) AS EA,
                                            ROUND((IFNULL(SUM( CASE WHEN L1.UOM_CODE = 'CS' THEN  L1.QUANTITY_CONFIRMED END ),0) +IFNULL(CAST(SUM( CASE WHEN L1.UOM_CODE = 'EA' THEN  L1.QUANTITY_CONFIRMED END ) AS DOUBLE)/ U.DENOMINATOR,0)) * U.UCS,3) AS UCS,                                            
                                            SUM(L1.[LINE_AMOUNT]) AS AMOUNT
                                     FROM CUSTOMERS C 
                                          INNER JOIN ORDERHEADER H  ON H.CUSTOMER_ID = C.ID
                                          INNER JOIN ORDERLINE L1 ON H.ORDER_NO = L1.ORDER_NO 
                                          INNER JOIN PRODUCT P1 ON L1.PRODUCT_ID = P1.ID  
                                          LEFT JOIN PRODUCT_UOMS  U  ON U.PRODUCT_ID = L1.PRODUCT_ID AND U.VALID='1' AND U.UOM_CODE='CS'       
                                     WHERE H.ORDERTYPE='0' AND DATE(H.ORDER_DATE) = DATE('NOW','LOCALTIME') AND H.STATUS = '5'
                                     GROUP BY C.CODE
                                     ORDER BY ORDER_DATE DESC";
                }
                else
                {
                    strSql = @"SELECT C.NAME AS NAME,C.CODE  AS CODE,H.ORDER_DATE AS ORDER_DATE,H.REQ_DELIVERY_DATE AS REQ_DELIVERY_DATE,
                                            IFNULL(SUM( CASE WHEN L1.UOM_CODE = 'CS' THEN  L1.QUANTITY_ORDERED END ),0) +IFNULL(SUM( CASE WHEN L1.UOM_CODE = 'EA' THEN  L1.QUANTITY_ORDERED END )/ U.DENOMINATOR,0) AS CS,
                                            IFNULL(SUM( CASE WHEN L1.UOM_CODE = 'EA' THEN  L1.QUANTITY_ORDERED END )%U.DENOMINATOR,0) AS EA,
                                            ROUND((IFNULL(SUM( CASE WHEN L1.UOM_CODE = 'CS' THEN  L1.QUANTITY_ORDERED END ),0) +IFNULL(CAST(SUM( CASE WHEN L1.UOM_CODE = 'EA' THEN  L1.QUANTITY_ORDERED END ) AS DOUBLE)/ U.DENOMINATOR,0)) * U.UCS,3) AS UCS,                                            
                                            SUM(L1.[PE_NET_PRICE]) AS AMOUNT
                                     FROM CUSTOMERS C 
                                          INNER JOIN ORDERHEADER H  ON H.CUSTOMER_ID = C.ID
                                          INNER JOIN ORDERLINE L1 ON H.ORDER_NO = L1.ORDER_NO 
                                          INNER JOIN PRODUCT P1 ON L1.PRODUCT_ID = P1.ID  
                                          LEFT JOIN PRODUCT_UOMS  U  ON U.PRODUCT_ID = L1.PRODUCT_ID AND U.VALID='1' AND U.UOM_CODE='CS'       
                                     WHERE H.ORDERTYPE='0' AND DATE(H.ORDER_DATE) = DATE('NOW','LOCALTIME') 
                                     GROUP BY C.CODE
                                     ORDER BY ORDER_DATE DESC";
                }

                route_summary_items = SQLiteAdapter.Instance.Query<ROUTESUMMARYVIEW>(strSql);

                return route_summary_items;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Get Order Status
        /// </summary>
        /// <returns></returns>
        public string FormatOrderStatus(string strOrderStatus)
        {
            string strFormatOrderStaus = string.Empty;

            // Status codes 1 to 9 map to localized labels. Any other code, including null, gives
            // an empty string, since a switch on a null string matches no case.
            switch (strOrderStatus)
            {
                case "1":
                    strFormatOrderStaus = SFAPlatform.Instance.PlatformResource.GetString("PG003008");
                    break;
                case "2":
                    strFormatOrderStaus = SFAPlatform.Instance.PlatformResource.GetString("PG003009");
                    break;
                case "3":
                    strFormatOrderStaus = SFAPlatform.Instance.PlatformResource.GetString("PG003010");
                    break;
                case "4":
                    strFormatOrderStaus = SFAPlatform.Instance.PlatformResource.GetString("PG003011");
                    break;
                case "5":
                    strFormatOrderStaus = SFAPlatform.Instance.PlatformResource.GetString("PG003012");
                    break;
                case "6":
                    strFormatOrderStaus = SFAPlatform.Instance.PlatformResource.GetString("PG003013");
                    break;
                case "7":
                    strFormatOrderStaus = SFAPlatform.Instance.PlatformResource.GetString("PG003014");
                    break;
                case "8":
                    strFormatOrderStaus = SFAPlatform.Instance.PlatformResource.GetString("PG003015");
                    break;
                case "9":
                    strFormatOrderStaus = SFAPlatform.Instance.PlatformResource.GetString("PG003016");
                    break;
            }
            return strFormatOrderStaus;
        }

        private static string EscapeSqlValue(string value)
        {
            // Doubles each single quote so the value stays inside its surrounding quoted literal:
            // it's becomes it''s. Null is returned as null, and when concatenated into SQL it
            // contributes nothing.
            return value == null ? null : value.Replace("'", "''");
        }
    }


    /// <summary>
    /// The cancelled flag of order line.
    /// </summary>
    public class OrderCancelledEnum
    {
        /// <summary>
        /// The flags are single letters; OrderDetail.CANCELLED is a string property, so it can hold
        /// these values directly.
        /// </summary>
        public const string YES = "Y";
        public const string NO = "N";
    }


    /// <summary>
    /// The UOM of order line.
    /// </summary>
    public class UomEnum
    {
        public const string CS = "CS";
        public const string PC = "PC";
    }

    /// <summary>
    /// The status of order
    /// </summary>
    public class OrderStatusEnum
    {
        /// <summary>
        /// The numbering skips 2 and 3, while FormatOrderStatus translates every code from 1 to 9.
        /// </summary>
        public const int DELETE = 0;

        public const int NOT_CONFIRMED = 1;

        public const int CONFIRMED = 4;

        /// <summary>
        /// QueryDailyRouteSummary filters on this STATUS value, written there as '5', in its
        /// default mode.
        /// </summary>
        public const int RECEIVED = 5;

        public const int PART_OF_RECEIVED = 6;

        public const int INVALID = 7;

        public const int CANCELLED = 8;

    }

    /// <summary>
    /// The type of order
    /// </summary>
    public class OrderTypeEnum
    {
        public const int NORMAL = 2;

        /// <summary>
        /// This is the ORDERTYPE value that the daily route summary counts, and QueryOrders labels
        /// it with resource PG001044.
        /// </summary>
        public const int SUPPLEMENT = 0;

    }

    /// <summary>
    /// The price type
    /// </summary>
    public class PriceTypeEnum
    {
        /// <summary>
        /// OrderDetail.PRICE_TYPE is a string, so these integer codes must be converted before
        /// comparing against it.
        /// </summary>
        public const int FORWARDER = 397;

        public const int STORE = 398;

        public const int CREDIT = 399;

        public const int TWOSALE = 400;


    }
}
