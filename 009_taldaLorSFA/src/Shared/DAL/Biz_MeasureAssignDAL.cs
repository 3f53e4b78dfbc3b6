using System.Linq;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.SQLite;

namespace taldaLor.SFA.Shared.DAL
{
    /// <summary>
    /// 数据库访问层 - Biz_MeasureAssign (which profile a customer answers)
    /// </summary>
    public class Biz_MeasureAssignDAL
    {
        /// <summary>
        /// The valid assignment of the profile to the customer (target type OUTLET); null when there is none.
        /// </summary>
        public Biz_MeasureAssign GetModelByCustomerID(int customerId, int profileId)
        {
            return SQLiteAdapter.Instance.Query<Biz_MeasureAssign>(@"SELECT ID AS Id, PROFILEID AS ProfileId, TARGETTYPE AS TargetType, TARGET AS Target,
                STARTDATE AS StartDate, ENDDATE AS EndDate, VALID AS Valid, DOMAINCODE AS DomainCode
                FROM Biz_MeasureAssign WHERE TARGETTYPE = ? AND TARGET = ? AND PROFILEID = ? AND VALID = '1'",
                new object[] { (int)Biz_MeasureAssignTargetType.OUTLET, customerId, profileId }).FirstOrDefault();
        }
    }
}
