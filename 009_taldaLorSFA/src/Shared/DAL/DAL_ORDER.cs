using taldaLor.SFA.Shared.SQLite;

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
            return Utility.Utils.ObjectToInt(new AppConfDAL().GetConfigByCountryId("Delivery_Date"));
        }

        /// <summary>
        /// True when the date (yyyyMMdd) is a day off.
        /// </summary>
        public bool VerifyDayoff(string date)
        {
            return Utility.Utils.ObjectToInt(SQLiteAdapter.Instance.ExecuteScalar("SELECT COUNT(*) FROM DAYOFF WHERE DAYOFF_DATE = ?", new object[] { date })) > 0;
        }
    }
}
