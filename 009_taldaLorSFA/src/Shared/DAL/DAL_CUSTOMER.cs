using System.Collections.ObjectModel;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.SQLite;

namespace taldaLor.SFA.Shared.DAL
{
    /// <summary>
    /// 数据库访问层 - customers
    /// </summary>
    public class DAL_CUSTOMER
    {
        /// <summary>
        /// The sales routes of the user's valid customers (each customer carries its route), comma-separated; "" when none.
        /// </summary>
        public string SearchSales()
        {
            return SQLiteAdapter.Instance.ExecuteScalar("SELECT IFNULL(GROUP_CONCAT(DISTINCT SALES_ROUTE), '') FROM CUSTOMERS WHERE VALID = '1' AND IFNULL(SALES_ROUTE, '') <> ''");
        }

        /// <summary>
        /// The customer with its contact (address, city, contact person), by the customer's ID.
        /// </summary>
        public ObservableCollection<CUSTOMERSVIEW> SearchCustomerInfo(string customerId)
        {
            return SQLiteAdapter.Instance.Query<CUSTOMERSVIEW>(@"SELECT C.ID, C.CODE, C.NAME, C.TRADECHANNEL, C.SUBTRADECHANNEL, C.SALES_ROUTE, CC.ADDRESS_LINE, CC.CITY,
CC.CONTACTFIRSTNAME, CC.CONTACTLASTNAME FROM CUSTOMERS C LEFT JOIN CUSTOMERS_CONTACT CC ON CC.CODE = C.CODE WHERE C.ID = ?", new object[] { customerId });
        }
    }
}
