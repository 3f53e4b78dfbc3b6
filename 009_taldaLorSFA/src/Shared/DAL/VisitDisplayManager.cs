/*
 * Builds the visit history, newest first. It queries every VISIT_ID ordered by START_TIME
 * descending, then lets VisitDisplayInfo.Load fill one object per ID, which means one extra load
 * for each visit.
 */
using System.Collections.Generic;
using taldaLor.SFA.Utility.Entity;
using taldaLor.SFA.Shared.SQLite;

namespace taldaLor.SFA.Shared.DAL
{
    public class VisitDisplayManager
    {
        public static List<VisitDisplayInfo> GetVisitHistory()
        {
            List<VisitDisplayInfo> result = new List<VisitDisplayInfo>();
            string strSql = string.Format(@"SELECT VISIT_ID FROM VISIT ORDER BY START_TIME DESC");
            IList<object[]> visitId = SQLiteAdapter.Instance.Query(strSql, null, true);
            foreach (object[] o in visitId)
            {
                string visitID = o[0].ToString();
                VisitDisplayInfo visitDisplay = new VisitDisplayInfo();
                visitDisplay.Load(visitID);
                result.Add(visitDisplay);
            }
            return result;
        }
    }
}
