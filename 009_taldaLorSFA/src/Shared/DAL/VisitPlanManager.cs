/*
 * Summarizes the visit plan per day. The query counts active plan rows for valid customers,
 * grouped by PLANTIME. Each group becomes a VisitPlanInfo holding the parsed date and the count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using taldaLor.SFA.Shared.SQLite;

namespace taldaLor.SFA.Shared.DAL
{
    public class VisitPlanManager
    {
        public List<VisitPlanInfo> SearchPlanView()
        {
            List<VisitPlanInfo> result = new List<VisitPlanInfo>();
            string strSql = @"SELECT   VP.PLANTIME, COUNT(VP.PLANTIME) AS COUNT
                                            FROM      VISITPLAN VP 
                                            INNER JOIN CUSTOMERS C ON C.ID = VP.CUSTOMERID
                                            WHERE   C.VALID = '1' AND VP.ISACTIVE = 'True'
                                            GROUP BY VP.PLANTIME";
            IList<object[]> vps = SQLiteAdapter.Instance.Query(strSql, null, true);
            foreach (object[] o in vps)
            {
                result.Add(new VisitPlanInfo { PlanTime = DateTime.Parse(o[0].ToString()), CustomerCount = int.Parse(o[1].ToString()) });
            }
            // Sorting after DateTime.Parse orders the days by actual time, not by the text the
            // database grouped on.
            result = result.OrderBy(x => x.PlanTime).ToList();
            return result;
        }
    }

    public class VisitPlanInfo
    {
        public DateTime PlanTime { get; set; }

        public int CustomerCount { get; set; }
    }
}
