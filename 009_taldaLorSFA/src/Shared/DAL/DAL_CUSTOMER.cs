using System.Collections.ObjectModel;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.SQLite;

namespace taldaLor.SFA.Shared.DAL
{
    /// <summary>
    /// 数据库访问层 - customers.
    /// </summary>
    public class DAL_CUSTOMER
    {
        /// <summary>
        /// The valid customers of the valid route rows, in route order; strWhere is the caller's condition on them
        /// ("AND ROUTE_NUMBER='3'").
        /// </summary>
        public ObservableCollection<CUSTOMERSVIEW> SearchOnRoute(string strWhere)
        {
            string sql = @"SELECT DISTINCT T2.ID AS ID, T2.CODE AS CODE, T2.NAME AS NAME FROM ROUTE_CUSTOMERS T1
                           INNER JOIN CUSTOMERS T2 ON T1.CUSTOMER_ID = T2.ID
                           WHERE T1.VALID = 1 AND T2.VALID = 1 " + strWhere + " ORDER BY CAST(T1.SEQUENCE AS INTEGER)";
            return SQLiteAdapter.Instance.Query<CUSTOMERSVIEW>(sql);
        }
    }
}
