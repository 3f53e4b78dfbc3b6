using System;
using System.Collections.Generic;
using System.Linq;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.SQLite;
using taldaLor.SFA.Shared.Utility;

namespace taldaLor.SFA.Shared.DAL
{
    /// <summary>
    /// 数据库访问层 - red surveys (Red_Transaction: one row per survey of a visit, its items' answers in ACTIONITEM1..10_VALUE).
    /// </summary>
    public class DAL_Red
    {
        /// <summary>
        /// Replaces the visit's red surveys by these, to be uploaded with the visit.
        /// </summary>
        public void AddRedTransaction(IList<RedInfoView> redInfos)
        {
            if (redInfos == null) return;
            string visitId = App.VisitInfo.VISIT_ID;
            SQLiteAdapter.Instance.Execute("DELETE FROM Red_Transaction WHERE VISIT_ID = ?", new object[] { visitId });
            foreach (var red in redInfos)
            {
                var values = new List<object> { Guid.NewGuid().ToString(), red.OutletNumber, red.SurveyID, red.SurveyDate, App.User.UserID.ToString(), visitId,
                    App.User.UserCode, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") };
                for (int i = 0; i < 10; i++)
                {
                    values.Add(red.Items != null && i < red.Items.Count ? (red.Items[i].Value ? "1" : "0") : string.Empty);
                }
                SQLiteAdapter.Instance.Execute(@"INSERT INTO Red_Transaction (ID, OUTLETNUMBER, SURVEYID, SURVEYDATE, USER_ID, VISIT_ID, REC_USER_CODE, REC_TIME_STAMP,
ACTIONITEM1_VALUE, ACTIONITEM2_VALUE, ACTIONITEM3_VALUE, ACTIONITEM4_VALUE, ACTIONITEM5_VALUE, ACTIONITEM6_VALUE, ACTIONITEM7_VALUE, ACTIONITEM8_VALUE,
ACTIONITEM9_VALUE, ACTIONITEM10_VALUE, DIRTY) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,1)", values.Select(v => v ?? string.Empty).ToArray());
            }
        }

        /// <summary>
        /// True when the visit has red surveys.
        /// </summary>
        public bool IsVisitRed(string visitId)
        {
            return Utils.ObjectToInt(SQLiteAdapter.Instance.ExecuteScalar("SELECT COUNT(*) FROM Red_Transaction WHERE VISIT_ID = ?", new object[] { visitId })) > 0;
        }

        /// <summary>
        /// The red mark of the customer on the route list: shown for a red customer (CUSTOMER_TYPE RED), with the
        /// date of its last survey.
        /// </summary>
        public RouteRedInfoView GetCustomerRedInfo(string customerId)
        {
            var rows = SQLiteAdapter.Instance.Query(@"SELECT C.CUSTOMER_TYPE, (SELECT MAX(R.SURVEYDATE) FROM Red_Transaction R WHERE R.OUTLETNUMBER = C.CODE)
FROM CUSTOMERS C WHERE C.ID = ?", new object[] { customerId });
            bool red = rows.Count > 0 && "RED".Equals(rows[0][0].ToString(), StringComparison.OrdinalIgnoreCase);
            return new RouteRedInfoView() { IsVisibility = red, ShowMsg = red ? rows[0][1].ToString() : string.Empty };
        }
    }
}
