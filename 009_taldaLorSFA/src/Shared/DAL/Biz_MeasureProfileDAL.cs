using System.Collections.ObjectModel;
using System.Linq;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.SQLite;

namespace taldaLor.SFA.Shared.DAL
{
    /// <summary>
    /// 数据库访问层 - Biz_MeasureProfile (survey profiles)
    /// </summary>
    public class Biz_MeasureProfileDAL
    {
        private const string Columns = "P.ID AS ID, P.CODE AS Code, P.NAME AS Name, P.TYPE AS Type, P.DESCRIPTION AS Description, P.STARTDATE AS StartDate, P.ENDDATE AS EndDate, P.VALID AS Valid, P.DOMAINCODE AS DomainCode";

        /// <summary>
        /// 客户的问卷: the valid profiles assigned to the customer (Biz_MeasureAssign with target type OUTLET).
        /// </summary>
        public ObservableCollection<Biz_MeasureProfile> GetCustomerGroupProfileList(int customerId)
        {
            return SQLiteAdapter.Instance.Query<Biz_MeasureProfile>("SELECT DISTINCT " + Columns + @" FROM Biz_MeasureProfile P
                INNER JOIN Biz_MeasureAssign A ON A.PROFILEID = P.ID
                WHERE A.TARGETTYPE = ? AND A.TARGET = ? AND A.VALID = '1' AND P.VALID = '1' ORDER BY CAST(P.ID AS INTEGER)",
                new object[] { (int)Biz_MeasureAssignTargetType.OUTLET, customerId });
        }

        /// <summary>
        /// The profile of the id; null when there is none.
        /// </summary>
        public Biz_MeasureProfile GetModel(int id)
        {
            return SQLiteAdapter.Instance.Query<Biz_MeasureProfile>("SELECT " + Columns + " FROM Biz_MeasureProfile P WHERE P.ID = ?", new object[] { id }).FirstOrDefault();
        }
    }
}
