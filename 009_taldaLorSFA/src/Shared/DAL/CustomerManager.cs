using taldaLor.SFA.Shared.SQLite;

namespace taldaLor.SFA.Shared.DAL
{
    /// <summary>
    /// Reads the customer of a visit from CUSTOMERS.
    /// </summary>
    public class CustomerManager
    {
        /// <summary>
        /// Returns null when no customer has this id.
        /// </summary>
        public static CustomerInfo GetCustomerInfo(long customerId)
        {
            var rows = SQLiteAdapter.Instance.Query("SELECT ID FROM CUSTOMERS WHERE ID = ?", new object[] { customerId });
            return rows.Count == 0 ? null : new CustomerInfo() { ID = rows[0][0].ToString() };
        }
    }

    /// <summary>
    /// 客户对象
    /// </summary>
    public class CustomerInfo
    {
        public string ID { get; set; }
    }
}
