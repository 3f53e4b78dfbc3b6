/*
 * Reads sales-objective figures from the local SQLite database and shapes them for display. Each
 * method builds one SQL string, runs it through the shared SQLiteAdapter.Instance, and returns
 * mapped model objects, raw rows or a computed percentage. The methods share no state and can be
 * called in any order. The today-based queries take the date from DateTime.Now or SQLite's
 * DATE('NOW','LOCALTIME'), and the route from DateHelper.GetDayIndexOfWeek, so their results
 * change at local midnight. Queries rename columns with AS so that different source tables fill
 * the same ObjectiveManagementInfo fields.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.SQLite;
using taldaLor.SFA.Shared.Utility;

namespace taldaLor.SFA.Shared.DAL
{
    /// <summary>
    /// Holds no fields, so one instance can serve every query below.
    /// </summary>
    public class ObjectiveManagement
    {
        public ObjectiveManagement()
        {
        }

        /// <summary>
        /// 绩效监控
        /// </summary>
        /// <returns></returns>
        public ObservableCollection<ObjectiveManagementInfo> Search()
        {
            // This empty collection is replaced by the adapter's result below, so the method
            // returns whatever Query yields.
            ObservableCollection<ObjectiveManagementInfo> infoList = new ObservableCollection<ObjectiveManagementInfo>();
            // Selects every row of OBJECTIVEMANAGEMENT with no filter or ordering, and aliases
            // each column to its own name. string.Format is called with no arguments, but it still
            // parses the text, so any literal brace added to this query must be written doubled
            // ({{ or }}) or the call throws.
            string strSQL = string.Format(
                                                @"SELECT ID AS ID, MTD_HITRATE AS MTD_HITRATE,MTD_STRIKERATE AS MTD_STRIKERATE,MTD_SALES AS MTD_SALES,DAILYSALES AS DAILYSALES,DAILYTARGET AS DAILYTARGET,DAILYHITRATE AS DAILYHITRATE,DAILYSTRIKERATE AS DAILYSTRIKERATE,ONROUTEORDERS AS ONROUTEORDERS,OFFROUTEORDERS AS OFFROUTEORDERS,TOTALCONFIRMEDORDER AS TOTALCONFIRMEDORDER,SKUPERORDER AS SKUPERORDER,MTDACTIVEACCOUNT AS MTDACTIVEACCOUNT, 
                                                WTD_TotalOrderQty AS WTD_TotalOrderQty ,
                                                WTD_TotalReturnOrderQty AS WTD_TotalReturnOrderQty ,
                                                WTD_Target AS WTD_Target ,
                                                WTD_TotalOrder AS WTD_TotalOrder ,
                                                WTD_UnscheduledOrders AS WTD_UnscheduledOrders ,
                                                WTD_TotalReturnOrder  AS WTD_TotalReturnOrder,
                                                WTD_SkuPer AS WTD_SkuPer ,  
                                                confirmed_amount AS confirmed_amount ,
                                                MTD_CasesReturn AS MTD_CasesReturn ,
                                                order_amount AS order_amount ,
                                                MTD_TotalOrders AS MTD_TotalOrders ,
                                                MTD_UnscheduledOrders AS MTD_UnscheduledOrders ,
                                                MTD_ReturnNum AS MTD_ReturnNum ,
                                                MTD_SkuPer AS MTD_SkuPer ,
                                                MTD_VisitCustomer AS MTD_VisitCustomer ,
                                                MTD_ActiveAccount AS MTD_ActiveAccount ,
                                                CoolerCustomer AS CoolerCustomer ,
                                                MTD_CoolerCustomer AS MTD_CoolerCustomer,
                                                RedCustomer AS RedCustomer ,
                                                MTD_RedCustomer AS MTD_RedCustomer ,
                                                PlannedCalls AS PlannedCalls ,
                                                OnRouteMTDActive AS OnRouteMTDActive ,
                                                TotalOnRouteCoolerCustomer AS TotalOnRouteCoolerCustomer ,
                                                OnRouteMTDCoolerPurchased AS OnRouteMTDCoolerPurchased ,
                                                TotalOnRouteREDCustomer AS TotalOnRouteREDCustomer ,
                                                OnRouteMTDREDCustomerPurchased AS  OnRouteMTDREDCustomerPurchased ,
                                                TotalAmount AS TotalAmount        
                                                FROM OBJECTIVEMANAGEMENT"
                                            );
            infoList = SQLiteAdapter.Instance.Query<ObjectiveManagementInfo>(strSQL);

            return infoList;
        }

        /// <summary>
        /// Reads one user's daily KPI history from Biz_UserDailyKPI, newest date first.
        /// VisitedCalls fills OnRouteMTDActive, TotalOrders fills TOTALCONFIRMEDORDER and TimeSpent
        /// fills SKUPERORDER, while SalesTarget keeps its own name.
        /// </summary>
        public ObservableCollection<ObjectiveManagementInfo> SearchDailyKPI(string userID)
        {
            ObservableCollection<ObjectiveManagementInfo> infoList = new ObservableCollection<ObjectiveManagementInfo>();
            // userID is parsed to an int before it is placed in the text, so the query receives a
            // number: "42" becomes WHERE UserID=42. A null or non-numeric userID throws before any
            // query runs.
            string strSQL = string.Format(
                                                @"SELECT UserID AS ID,SalesVolume AS DAILYSALES,StrikeRate AS DAILYSTRIKERATE,HitRate AS DAILYHITRATE,VisitedCalls AS OnRouteMTDActive,PlannedCalls AS PlannedCalls,
                                                OffRouteOrders AS OFFROUTEORDERS,TotalOrders AS TOTALCONFIRMEDORDER,TimeSpent AS SKUPERORDER,SalesTarget FROM Biz_UserDailyKPI WHERE UserID={0} Order By Date Desc ", int.Parse(userID)
                                            );
            infoList = SQLiteAdapter.Instance.Query<ObjectiveManagementInfo>(strSQL);

            return infoList;
        }

        /// <summary>
        /// Uses the same mapping as SearchDailyKPI but reads Biz_UserMonthKPI, and AchievedCalls
        /// fills OnRouteMTDActive instead of VisitedCalls. Rows are sorted by Year and then Month,
        /// both descending, so the newest month comes first.
        /// </summary>
        public ObservableCollection<ObjectiveManagementInfo> SearchMonthKPI(string userID)
        {
            ObservableCollection<ObjectiveManagementInfo> infoList = new ObservableCollection<ObjectiveManagementInfo>();
            string strSQL = string.Format(
                                                @"SELECT UserID AS ID,SalesVolume AS DAILYSALES,StrikeRate AS DAILYSTRIKERATE,HitRate AS DAILYHITRATE,AchievedCalls AS OnRouteMTDActive,PlannedCalls AS PlannedCalls,
                                                OffRouteOrders AS OFFROUTEORDERS,TotalOrders AS TOTALCONFIRMEDORDER,TimeSpent AS SKUPERORDER,SalesTarget FROM Biz_UserMonthKPI WHERE UserID={0} Order By Year Desc,Month Desc ", int.Parse(userID)
                                            );
            infoList = SQLiteAdapter.Instance.Query<ObjectiveManagementInfo>(strSQL);

            return infoList;
        }

        /// <summary>
        /// Builds today's ordered-quantity list per product from ORDERTYPE '0' orders. Each
        /// product's total is split into whole cases, leftover eaches and a UCS figure.
        /// </summary>
        public ObservableCollection<DAILYORDERSUMMARYVIEW> QueryDailyOrderSummary()
        {
            try
            {
                ObservableCollection<DAILYORDERSUMMARYVIEW> postList = new ObservableCollection<DAILYORDERSUMMARYVIEW>();
                // The valid CS row of PRODUCT_UOMS supplies DENOMINATOR, which converts EA
                // quantities into CS. Example: 2 CS and 30 EA with DENOMINATOR 12 give CS = 2 +
                // 30/12 = 4 (integer division for integer quantities), EA = 30 % 12 = 6, and UCS =
                // ROUND((2 + 30.0/12) * U.UCS, 3) = 4.5 * U.UCS. With no CS row the LEFT JOIN
                // leaves DENOMINATOR null, so IFNULL turns the EA-derived parts into 0.
                // SHORT_DESCRIPTION falls back to DESCRIPTION when it is null.
                string sql =  @"SELECT P1.CODE AS CODE,P1.DESCRIPTION  AS DESCRIPTION,
                                            IFNULL(SHORT_DESCRIPTION,DESCRIPTION) AS SHORT_DESCRIPTION,
                                            IFNULL(SUM( CASE WHEN L1.UOM_CODE = 'CS' THEN  L1.QUANTITY_ORDERED END ),0) +IFNULL(SUM( CASE WHEN L1.UOM_CODE = 'EA' THEN  L1.QUANTITY_ORDERED END )/ U.DENOMINATOR,0) AS CS,
                                            IFNULL(SUM( CASE WHEN L1.UOM_CODE = 'EA' THEN  L1.QUANTITY_ORDERED END )%U.DENOMINATOR,0) AS EA,
                                            ROUND((IFNULL(SUM( CASE WHEN L1.UOM_CODE = 'CS' THEN  L1.QUANTITY_ORDERED END ),0) +IFNULL(CAST(SUM( CASE WHEN L1.UOM_CODE = 'EA' THEN  L1.QUANTITY_ORDERED END ) AS DOUBLE)/ U.DENOMINATOR,0)) * U.UCS,3) AS UCS
                                     FROM ORDERHEADER H 
                                          INNER JOIN ORDERLINE L1 ON H.ORDER_NO = L1.ORDER_NO 
                                          INNER JOIN PRODUCT P1 ON L1.PRODUCT_ID = P1.ID  
                                          LEFT JOIN PRODUCT_UOMS  U  ON U.PRODUCT_ID = L1.PRODUCT_ID AND U.VALID='1' AND U.UOM_CODE='CS'       
                                     WHERE H.ORDERTYPE='0' AND DATE(H.ORDER_DATE) = DATE('NOW','LOCALTIME')
                                     GROUP BY P1.CODE ,P1.DESCRIPTION,U.DENOMINATOR";

                postList = SQLiteAdapter.Instance.Query<DAILYORDERSUMMARYVIEW>(sql);
                // FORMATDESCRIPTION joins the two fields as "CODE - DESCRIPTION". Blank CS or EA
                // values become "0", so each row carries numeric text.
                foreach (DAILYORDERSUMMARYVIEW item in postList)
                {
                    item.FORMATDESCRIPTION = string.Format("{0} - {1}", item.CODE, item.DESCRIPTION);
                    item.CS = string.IsNullOrEmpty(item.CS) ? "0" : item.CS;
                    item.EA = string.IsNullOrEmpty(item.EA) ? "0" : item.EA;
                }

                return postList;
            }
            catch (Exception)
            {
                // Rethrows with a bare throw, which keeps the original stack trace. Nothing is
                // handled here.
                throw;
            }
        }

        /// <summary>
        /// Returns one row for today's route customers with two group counts: customers with
        /// COOLER_CUSTOMER &gt; 0 and customers with a non-empty CUSTOMER_TYPE. For each group it
        /// also counts how many placed an ORDERTYPE '0' order today.
        /// </summary>
        public ObservableCollection<COOLERCUSTOMERSVIEW> QueryDailyCoolerCustomersSummary()
        {
            try
            {
                ObservableCollection<COOLERCUSTOMERSVIEW> postList = new ObservableCollection<COOLERCUSTOMERSVIEW>();                
                // Each of the four subqueries is an aggregate without GROUP BY, so each yields
                // exactly one row. The constant ID 1 lets the inner joins place them side by side
                // in one result row. Example: 10 cooler customers on today's route, 4 of whom
                // ordered today, give CoolerCustomers 10 and CoolerCustomersOrders 4.
                string sql = @"SELECT A.CoolerCustomers AS CoolerCustomers,B.REDCustomers AS REDCustomers,C.CoolerCustomersOrders AS CoolerCustomersOrders,D.REDCustomersOrders  AS REDCustomersOrders                                        
                                        FROM (
                                        SELECT COUNT(DISTINCT(T1.CUSTOMER_ID)) AS   CoolerCustomers,1 AS ID
                                                                                    FROM ROUTE_CUSTOMERS T1
                                                                                    INNER JOIN CUSTOMERS T2 ON T1.CUSTOMER_ID=T2.ID                 
                                                                                    WHERE T1.VALID = 1 AND T2.VALID = 1                                             
                                                                                    AND (COOLER_CUSTOMER > 0)
                                                                                    AND 1=1 {0}
                                                                                    ORDER BY SEQUENCE ) A   
                                        INNER JOIN (
                                        SELECT COUNT(DISTINCT(T1.CUSTOMER_ID)) AS   REDCustomers,1 AS ID
                                                                                    FROM ROUTE_CUSTOMERS T1
                                                                                    INNER JOIN CUSTOMERS T2 ON T1.CUSTOMER_ID=T2.ID                 
                                                                                    WHERE T1.VALID = 1 AND T2.VALID = 1                                             
                                                                                    AND (CUSTOMER_TYPE IS NOT NULL AND CUSTOMER_TYPE !='')
                                                                                    AND 1=1 {0}
                                                                                    ORDER BY SEQUENCE ) B 
                                        ON A.ID=B.ID  
                                        INNER JOIN (
                                        SELECT COUNT(DISTINCT(T1.CUSTOMER_ID)) AS   CoolerCustomersOrders,1 AS ID
                                                                                    FROM ROUTE_CUSTOMERS T1
                                                                                    INNER JOIN CUSTOMERS T2 ON T1.CUSTOMER_ID=T2.ID                                             
                                                                                    INNER JOIN ORDERHEADER H ON H.CUSTOMER_ID=T2.ID AND H.ORDERTYPE='0' AND DATE(H.ORDER_DATE) = DATE('NOW','LOCALTIME')
                                                                                    WHERE T1.VALID = 1 AND T2.VALID = 1                                             
                                                                                    AND (COOLER_CUSTOMER > 0)
                                                                                    AND 1=1 {0}
                                                                                    ORDER BY SEQUENCE ) C
                                        ON B.ID=C.ID 
                                        INNER JOIN (
                                        SELECT COUNT(DISTINCT(T1.CUSTOMER_ID)) AS   REDCustomersOrders,1 AS ID
                                                                                    FROM ROUTE_CUSTOMERS T1
                                                                                    INNER JOIN CUSTOMERS T2 ON T1.CUSTOMER_ID=T2.ID                                             
                                                                                    INNER JOIN ORDERHEADER H ON H.CUSTOMER_ID=T2.ID AND H.ORDERTYPE='0' AND DATE(H.ORDER_DATE) = DATE('NOW','LOCALTIME')
                                                                                    WHERE T1.VALID = 1 AND T2.VALID = 1                                             
                                                                                    AND (CUSTOMER_TYPE IS NOT NULL AND CUSTOMER_TYPE !='')
                                                                                    AND 1=1 {0}
                                                                                    ORDER BY SEQUENCE ) D 
                                        ON C.ID=D.ID  ";

                // Every {0} receives this same filter, so all four counts cover the route whose
                // ROUTE_NUMBER equals DateHelper's day index for now. The query passes through
                // string.Format, so any literal brace added to it would need doubling.
                string strWhere = "AND ROUTE_NUMBER='" + DateHelper.GetDayIndexOfWeek(DateTime.Now) + "'";
                sql = string.Format(sql, strWhere);

                postList = SQLiteAdapter.Instance.Query<COOLERCUSTOMERSVIEW>(sql);
               

                return postList;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 生成客户计划拜访及实际拜访历史数据        
        /// </summary>  
        public IList<string[]> QueryDailyCalls()
        {
            // Lists each completed visit from today for valid route customers on today's route or
            // route '0', as string arrays of CUSTOMER_ID, START_TIME, END_TIME and DIFFTIME.
            // DIFFTIME is the length in seconds: 09:00:00 to 09:15:30 gives 930, and IFNULL turns
            // an unparsable time into 0. Visits without a start or end time are excluded. DISTINCT
            // acts on the whole row, so a customer visited twice today gives two rows. The date is
            // passed as yyyy-MM-dd, the form SQLite's date() returns, so the equality can match.
            string strSQL = string.Format(
                                                @"SELECT DISTINCT T1.CUSTOMER_ID,T2.START_TIME,T2.END_TIME,
                                                IFNULL(strftime('%s',T2.END_TIME) - strftime('%s',T2.START_TIME),0) AS DIFFTIME FROM ROUTE_CUSTOMERS T1
                                                INNER JOIN
                                                (
                                                    SELECT DISTINCT T2.CUSTOMER_ID,T2.START_TIME,T2.END_TIME FROM VISIT T2
                                                    WHERE date(T2.START_TIME)='{0}' AND T2.START_TIME IS NOT NULL                                                    
                                                    AND T2.END_TIME IS NOT NULL
                                                ) T2
                                                ON T1.CUSTOMER_ID = T2.CUSTOMER_ID
                                                WHERE ( ROUTE_NUMBER = '{1}' OR  ROUTE_NUMBER = '0') AND VALID=1
                                                ", DateTime.Now.ToString("yyyy-MM-dd"), DateHelper.GetDayIndexOfWeek(DateTime.Now)
                                            );

            IList<string[]> dayVisitDateList = SQLiteAdapter.Instance.QueryStringList(strSQL);
            return dayVisitDateList;
        }

        /// <summary>
        /// Returns today's share of visited route customers who also ordered, as a whole-percent
        /// string.
        /// </summary>
        public string QueryOrderCalls()
        {
            // First count: distinct valid route customers on today's route number or route '0' who
            // have an ORDERTYPE 0 order linked by VISIT_ID to a visit that started today.
            string strSQL = @"SELECT DISTINCT T1.CUSTOMER_ID FROM ROUTE_CUSTOMERS T1
                                                INNER JOIN
                                                (
                                                SELECT DISTINCT T2.CUSTOMER_ID FROM ORDERHEADER T1
                                                INNER JOIN VISIT T2
                                                ON T1.VISIT_ID= T2.VISIT_ID
                                                WHERE date(T2.START_TIME)='{0}' AND T1.ORDERTYPE=0
                                                ) T2
                                                ON T1.CUSTOMER_ID = T2.CUSTOMER_ID
                                                WHERE ( ROUTE_NUMBER = '{1}' OR  ROUTE_NUMBER = '0') AND VALID=1
                                                ";

            strSQL = string.Format(strSQL, DateTime.Now.ToString("yyyy-MM-dd"), DateHelper.GetDayIndexOfWeek(DateTime.Now));
            double orderTargetCalls = 0;
            double onRouteTargetCalls = 0;
            // Only the number of rows is used; the customer IDs themselves are not kept.
            IList<object[]> orderCalls = SQLiteAdapter.Instance.Query(strSQL);
            if (orderCalls != null && orderCalls.Count > 0)
            {
                orderTargetCalls = orderCalls.Count;
            }

            // Second count: distinct valid route customers on the same routes who had any visit
            // starting today, with or without an order.
            strSQL = string.Format(@" SELECT DISTINCT T1.CUSTOMER_ID FROM ROUTE_CUSTOMERS T1
                                                INNER JOIN
                                                (
                                                    SELECT DISTINCT T2.CUSTOMER_ID FROM VISIT T2
                                                    WHERE date(T2.START_TIME)='{0}'
                                                ) T2
                                                ON T1.CUSTOMER_ID = T2.CUSTOMER_ID
                                                WHERE ( ROUTE_NUMBER = '{1}' OR  ROUTE_NUMBER = '0') AND VALID=1 ", DateTime.Now.ToString("yyyy-MM-dd"), DateHelper.GetDayIndexOfWeek(DateTime.Now));
            IList<object[]> visitTargetCalls = SQLiteAdapter.Instance.Query(strSQL);
            if (visitTargetCalls != null && visitTargetCalls.Count > 0)
            {
                onRouteTargetCalls = visitTargetCalls.Count;
                if (onRouteTargetCalls > 0)
                {
                    // The cast to int truncates instead of rounding, so 3 ordering customers out
                    // of 8 visited gives 37.5 and returns "37%". With no visits today the method
                    // falls through to "0%".
                    return ((int)(orderTargetCalls / onRouteTargetCalls * 100)).ToString() + "%";
                }
            }
            return "0%";
        }        
    }
}
