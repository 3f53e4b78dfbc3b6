/*
 * Computes today's KPI figures from local tables and returns them as a single
 * ObjectiveManagementInfo. SearchDailyKPI runs four private aggregate queries covering planned
 * route customers, visits, orders and attendance work time. It reads only the first row of each
 * result and derives hit rate, strike rate and a time ratio from them. The helpers hold no state,
 * and an empty result leaves the matching fields at their defaults.
 */
using System;
using System.Collections.ObjectModel;

using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.SQLite;
using taldaLor.SFA.Shared.Utility;

namespace taldaLor.SFA.Shared.DAL
{
    public class ObjectiveManagementOffline
    {
        public ObservableCollection<ObjectiveManagementInfo> SearchDailyKPI(string userID)
        {
            ObservableCollection<ObjectiveManagementInfo> infoList = new ObservableCollection<ObjectiveManagementInfo>();
            ObjectiveManagementInfo info = new ObjectiveManagementInfo();
            ObservableCollection<ViewPlan> planList = GetPlans();
            ObservableCollection<ViewOrder> orderList = GetOrders();
            ObservableCollection<ViewVisit> visitList = GetVisit();
            ObservableCollection<ViewAtt> attList = GetAtt();
            double plannedCalls = 0;
            double visitCalls = 0;

            // worktime starts at 1 and is replaced only by a non-empty attendance value other than
            // "0", so an absent or zero work time becomes 1 before it is used as a divisor. A
            // WorkTime of "480" gives 480.
            double worktime = 1;
            if (attList != null && attList.Count > 0)
            {
                worktime = string.IsNullOrEmpty(attList[0].WorkTime) || attList[0].WorkTime.ToString().Equals("0") ? 1 : Convert.ToDouble(attList[0].WorkTime);
            }

            if (planList != null && planList.Count > 0)
            {
                info.PlannedCalls = planList[0].PlannedCalls;                
                plannedCalls = Convert.ToDouble(planList[0].PlannedCalls);
            }

            if (visitList != null && visitList.Count > 0)
            {
                info.OnRouteMTDActive = visitList[0].VisitedCalls;               
                // SKUPERORDER receives average visit minutes divided by work minutes: a TimeSpent
                // of 12.5 with a worktime of 480 gives about 0.026.
                double totaltime = string.IsNullOrEmpty(visitList[0].TimeSpent) ? 0 : Convert.ToDouble(visitList[0].TimeSpent);
                info.SKUPERORDER =  (totaltime / worktime ).ToString();                
                visitCalls = Convert.ToDouble(visitList[0].VisitedCalls);
            }

            if (orderList != null && orderList.Count > 0)
            {
                double orderCalls = string.IsNullOrEmpty(orderList[0].SalesCalls) ? 0 : Convert.ToDouble(orderList[0].SalesCalls);
                
                // Strike rate divides the customers who ordered on visits whose type does not
                // start with '1' by planned calls. Hit rate divides visited customers by planned
                // calls. With 20 planned, 15 visited and 10 ordering, DAILYSTRIKERATE is 0.5 and
                // DAILYHITRATE is 0.75. Both are set only when an order row exists.
                info.DAILYSTRIKERATE = (orderCalls / plannedCalls).ToString();
                info.DAILYHITRATE = (visitCalls / plannedCalls).ToString();
                info.DAILYSALES = orderList[0].SalesVolume;
                info.OFFROUTEORDERS = orderList[0].OffRouteOrders;
                info.TOTALCONFIRMEDORDER =  orderList[0].TotalOrders;

            }

            // The list always holds exactly one element, even when every query came back empty.
            infoList.Add(info);
            return infoList;
        }


        /// <summary>
        /// Counts distinct valid customers on the route whose ROUTE_NUMBER equals STRFTIME('%w'),
        /// the weekday digit '0' to '6' with Sunday as '0'.
        /// </summary>
        private ObservableCollection<ViewPlan> GetPlans()
        {
            try
            {
                ObservableCollection<ViewPlan> postList = new ObservableCollection<ViewPlan>();
                string sql =  @"		
SELECT 
COUNT(DISTINCT C.ID) AS PlannedCalls
FROM ROUTE_CUSTOMERS RC,CUSTOMERS C
WHERE RC.CUSTOMER_ID = C.ID
AND RC.VALID = '1'
AND C.VALID = '1'
AND RC.ROUTE_NUMBER = STRFTIME('%w','NOW','localtime')";
                postList = SQLiteAdapter.Instance.Query<ViewPlan>(sql);
                return postList;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// VisitedCalls counts distinct customers whose visit started at or after today's local
        /// date and whose VISITTYPE does not start with '1'. TimeSpent is the average visit length
        /// in minutes, rounded to two places: visits of 600 and 900 seconds give 12.5. AVG skips
        /// visits that have a null end time.
        /// </summary>
        private ObservableCollection<ViewVisit> GetVisit()
        {
            try
            {
                ObservableCollection<ViewVisit> postList = new ObservableCollection<ViewVisit>();
                string sql =  @"
SELECT 
COUNT(DISTINCT CASE WHEN SUBSTR(VISITTYPE,1,1) <> '1' THEN CUSTOMER_ID ELSE NULL END) AS VisitedCalls,
ROUND(AVG(ABS(STRFTIME('%s',START_TIME) - STRFTIME('%s',END_TIME)))/60,2) AS TimeSpent 
FROM VISIT V
WHERE V.START_TIME >= DATE('NOW','localtime')";
                postList = SQLiteAdapter.Instance.Query<ViewVisit>(sql);
                return postList;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// SalesVolume sums each product's UCS for today's ORDERTYPE 0 orders, using the same case
        /// conversion as the daily order summary; IFNULL(U.UCS,1) counts a case as 1 when no factor
        /// exists. TotalOrders counts today's order numbers. OffRouteOrders counts those whose
        /// visit type starts with '1', and SalesCalls counts distinct customers ordering on other
        /// visit types. An order with no matching visit has a null VISITTYPE and is counted in
        /// neither of the last two.
        /// </summary>
        private ObservableCollection<ViewOrder> GetOrders()
        {
            try
            {
                ObservableCollection<ViewOrder> postList = new ObservableCollection<ViewOrder>();
                string sql =  @"		
SELECT

(SELECT SUM(UCS) FROM
(SELECT 
ROUND((IFNULL(SUM( CASE WHEN OL.UOM_CODE = 'CS' THEN  OL.QUANTITY_ORDERED END ),0) +IFNULL(CAST(SUM( CASE WHEN OL.UOM_CODE = 'EA' THEN  OL.QUANTITY_ORDERED END ) AS DOUBLE)/ U.DENOMINATOR,0)) * IFNULL(U.UCS,1),3) AS UCS 
FROM  ORDERHEADER OH 
INNER JOIN ORDERLINE OL ON OH.ORDER_NO = OL.ORDER_NO
LEFT JOIN PRODUCT_UOMS  U  ON U.PRODUCT_ID = OL.PRODUCT_ID AND U.VALID='1' AND U.UOM_CODE='CS'  
WHERE OH.ORDERTYPE =0 AND OH.ORDER_DATE >= DATE('NOW','localtime')
GROUP BY U.PRODUCT_ID ,U.DENOMINATOR)) AS SalesVolume,  

COUNT(DISTINCT CASE WHEN OH.ORDERTYPE = 0 THEN OH.ORDER_NO ELSE NULL END)  AS TotalOrders,
COUNT(DISTINCT CASE WHEN (OH.ORDERTYPE = 0 AND SUBSTR(V.VISITTYPE,1,1) = '1')THEN OH.ORDER_NO ELSE NULL END) OffRouteOrders,
COUNT(DISTINCT CASE WHEN (OH.ORDERTYPE = 0 AND SUBSTR(V.VISITTYPE,1,1) <> '1') THEN OH.CUSTOMER_ID ELSE NULL END) AS SalesCalls
FROM ORDERHEADER OH 
INNER JOIN CUSTOMERS C ON OH.CUSTOMER_ID =  C.ID
LEFT JOIN VISIT V ON OH.VISIT_ID = V.VISIT_ID AND V.START_TIME >= DATE('NOW','localtime')
WHERE OH.ORDER_DATE >= DATE('NOW','localtime')";

                postList = SQLiteAdapter.Instance.Query<ViewOrder>(sql);
                return postList;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// For each type 1 attendance record dated today, WorkTime is the span to the type 4
        /// record, or to now if there is none. The gap between the type 2 and type 3 records is
        /// subtracted when type 3 exists, and the result is divided by 60. Example: type 1 at
        /// 08:00, type 2 at 12:00, type 3 at 13:00, no type 4 and now 17:00 give (32400 − 3600)/60
        /// = 480.
        /// </summary>
        private ObservableCollection<ViewAtt> GetAtt()
        {
            try
            {
                ObservableCollection<ViewAtt> postList = new ObservableCollection<ViewAtt>();
                string sql = @"		
SELECT 
A1.USER_ID,
ABS(
(STRFTIME('%s',IFNULL(A4.ATTENDANCE_VALUE,DATETIME('NOW','localtime'))) - STRFTIME('%s',A1.ATTENDANCE_VALUE))
-
CASE WHEN A3.ATTENDANCE_VALUE IS NULL THEN 0 ELSE ABS(STRFTIME('%s',A2.ATTENDANCE_VALUE) - STRFTIME('%s',A3.ATTENDANCE_VALUE)) END
)/60 AS WorkTime 
FROM ATTENDANCE_RESULT A1 
LEFT JOIN ATTENDANCE_RESULT A2 ON A1.USER_ID=A2.USER_ID AND A2.ATTENDANCE_TYPE=2 AND A2.ATTENDANCE_DATE = A1.ATTENDANCE_DATE
LEFT JOIN ATTENDANCE_RESULT A3 ON A1.USER_ID=A3.USER_ID AND A3.ATTENDANCE_TYPE=3 AND A3.ATTENDANCE_DATE = A1.ATTENDANCE_DATE
LEFT JOIN ATTENDANCE_RESULT A4 ON A1.USER_ID=A4.USER_ID AND A4.ATTENDANCE_TYPE=4 AND A4.ATTENDANCE_DATE = A1.ATTENDANCE_DATE
WHERE A1.ATTENDANCE_DATE >= DATE('NOW','localtime')
AND A1.ATTENDANCE_TYPE = 1";
                postList = SQLiteAdapter.Instance.Query<ViewAtt>(sql);
                return postList;
            }
            catch (Exception)
            {
                throw;
            }
        }

    }
}
