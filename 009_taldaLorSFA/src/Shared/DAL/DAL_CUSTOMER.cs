using System;
using System.Collections.ObjectModel;
using System.Linq;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.SQLite;
using taldaLor.SFA.Shared.Utility;

namespace taldaLor.SFA.Shared.DAL
{
    /// <summary>
    /// 数据库访问层 - customers: CUSTOMERS with its contact (CONTACT_INFO), its route days (ROUTE_CUSTOMERS; route
    /// number 1-7 the day of the week, 0 the list of all the user's customers) and today's visit (VISIT).
    /// </summary>
    public class DAL_CUSTOMER
    {
        /// <summary>
        /// The customer columns of CUSTOMERSVIEW and CUSTOMERINFOVIEW: T2 the customer, T3 its contact, T4 its last visit of
        /// the day given as the first parameter (yyyy-MM-dd); VISITTYPE NULL and VISITED "0" when it has none.
        /// </summary>
        private const string CustomerColumns = @"SELECT T2.ID AS ID, T2.ID AS CUSTOMER_ID, T2.CODE, T2.NAME, T2.NAME || ' (' || T2.CODE || ')' AS FORMATNAMECODE,
T2.IDENTITY1, T2.IDENTITY2, T2.TRADECHANNEL, T2.SUBTRADECHANNEL, T2.DELIVERYTYPE, T2.CUSTOMER_TYPE, T2.COOLER_CUSTOMER, T2.MEASURE_PROFILE_ID,
T2.CUSTOMER_PRODUCT_LIST_ID, T2.BARCODE, T2.BILL_TO, T2.TERMS_OF_PAYMENT_KEY, T2.ISCASHCUSTOMER AS IsCashCustomer, T2.ORDR_BLK_G, T2.FSCM_BLOCK,
T2.SHIP_CONDITIONS, T2.SALES_ROUTE, T2.VISITDATE, T2.VALID, T3.ADDRESS_LINE, T3.CITY, T3.POSTAL_CODE, T3.VATNUMBER, T3.CONTACTID, T3.CONTACTFIRSTNAME,
T3.CONTACTLASTNAME, T3.CONTACTTEL, T3.CONTACTMOBILE, T4.VISITTYPE, CASE WHEN T4.VISITTYPE IS NULL THEN '0' ELSE '1' END AS VISITED ";

        private const string CustomerJoins = @" LEFT JOIN CONTACT_INFO T3 ON T3.CUSTOMER_ID = T2.ID
LEFT JOIN (SELECT CUSTOMER_ID AS VISIT_CUSTOMER_ID, VISITTYPE, MAX(START_TIME) AS LAST_START FROM VISIT WHERE substr(START_TIME, 1, 10) = ? GROUP BY CUSTOMER_ID) T4
ON T4.VISIT_CUSTOMER_ID = T2.ID ";

        private const string CustomerSql = CustomerColumns + "FROM CUSTOMERS T2" + CustomerJoins;

        private static string Today
        {
            get { return DateTime.Now.ToString("yyyy-MM-dd"); }
        }

        /// <summary>
        /// The customers of the route the caller's condition names (" AND ROUTE_NUMBER='0' AND (NAME LIKE ...)"), on
        /// ROUTE_CUSTOMERS T1 (ROUTE_NUMBER, SEQUENCE, T1.CUSTOMER_ID), the customer T2 (NAME, T2.CODE), its contact
        /// (ADDRESS_LINE) and its visit of today (VISITTYPE), in the route's order.
        /// </summary>
        public ObservableCollection<CUSTOMERINFOVIEW> SearchOffRoute(string strCondition)
        {
            string sql = CustomerColumns + ", T1.ROUTE_NUMBER, T1.SEQUENCE FROM ROUTE_CUSTOMERS T1 INNER JOIN CUSTOMERS T2 ON T2.ID = T1.CUSTOMER_ID" + CustomerJoins
                + "WHERE T1.VALID = '1' AND T2.VALID = '1' " + strCondition + " ORDER BY CAST(T1.SEQUENCE AS INTEGER), T2.NAME";
            return SQLiteAdapter.Instance.Query<CUSTOMERINFOVIEW>(sql, new object[] { Today });
        }

        /// <summary>
        /// True when the customer is on today's route.
        /// </summary>
        public bool isFromOnRoute(string customerId)
        {
            return Utils.ObjectToInt(SQLiteAdapter.Instance.ExecuteScalar("SELECT COUNT(*) FROM ROUTE_CUSTOMERS WHERE CUSTOMER_ID = ? AND ROUTE_NUMBER = ? AND VALID = '1'",
                new object[] { customerId, DayOfWeekHelper.GetDayIndexOfWeek(DateTime.Now).ToString() })) > 0;
        }

        /// <summary>
        /// The customer whose barcode was scanned; null when none has it.
        /// </summary>
        public CUSTOMERINFOVIEW SearchCustomerInfoByBarcode(string barcode)
        {
            return SQLiteAdapter.Instance.Query<CUSTOMERINFOVIEW>(CustomerSql + "WHERE T2.BARCODE = ? AND T2.VALID = '1'", new object[] { Today, barcode }).FirstOrDefault();
        }

        /// <summary>
        /// The visit's customer (CUSTOMER_ID, DELIVERYTYPE, BILL_TO, ...); null when the id is unknown.
        /// </summary>
        public CUSTOMERINFOVIEW GetCustomer(string customerId)
        {
            return SQLiteAdapter.Instance.Query<CUSTOMERINFOVIEW>(CustomerSql + "WHERE T2.ID = ?", new object[] { Today, customerId }).FirstOrDefault();
        }

        /// <summary>
        /// The valid customers of the valid route rows, in route order; strWhere is the caller's condition on them
        /// ("AND ROUTE_NUMBER='3' AND VISITTYPE IS NULL", "AND T1.CUSTOMER_ID='...'"), on the columns of SearchOffRoute.
        /// </summary>
        public ObservableCollection<CUSTOMERINFOVIEW> SearchOnRoute(string strWhere)
        {
            return SearchOffRoute(strWhere);
        }

        /// <summary>
        /// The sales routes of the user's valid customers (each customer carries its route), comma-separated; "" when none.
        /// </summary>
        public string SearchSales()
        {
            return SQLiteAdapter.Instance.ExecuteScalar("SELECT IFNULL(GROUP_CONCAT(DISTINCT SALES_ROUTE), '') FROM CUSTOMERS WHERE VALID = '1' AND IFNULL(SALES_ROUTE, '') <> ''");
        }

        public ObservableCollection<CUSTOMERSVIEW> SearchCustomerInfo(string customerId)
        {
            return SQLiteAdapter.Instance.Query<CUSTOMERSVIEW>(CustomerSql + "WHERE T2.ID = ?", new object[] { Today, customerId });
        }

        /// <summary>
        /// The customer with its contact, for the edit screen (an empty CONTACTID: no contact to edit).
        /// </summary>
        public ObservableCollection<CUSTOMERSVIEW> SearchEditCustomerInfo(string customerId)
        {
            return SearchCustomerInfo(customerId);
        }

        /// <summary>
        /// The chain of the customer (CUSTOMERS.CHAIN_CODE in CHAINS); null when it has none.
        /// </summary>
        public CHAINSVIEW SearchChains(string customerId)
        {
            return SQLiteAdapter.Instance.Query<CHAINSVIEW>("SELECT H.ID AS CHAINS_ID, H.DESCRIPTION FROM CUSTOMERS C INNER JOIN CHAINS H ON H.CODE = C.CHAIN_CODE WHERE C.ID = ?",
                new object[] { customerId }).FirstOrDefault();
        }

        /// <summary>
        /// The route days (1-7) of the customer.
        /// </summary>
        public ObservableCollection<ROUTECUSTOMERSVIEW> SearchRouteNumber(string customerId)
        {
            return SQLiteAdapter.Instance.Query<ROUTECUSTOMERSVIEW>("SELECT CUSTOMER_ID, ROUTE_NUMBER FROM ROUTE_CUSTOMERS WHERE CUSTOMER_ID = ? AND ROUTE_NUMBER <> '0' AND VALID = '1' ORDER BY ROUTE_NUMBER",
                new object[] { customerId });
        }

        /// <summary>
        /// The route days of the customer, each in ID.
        /// </summary>
        public ObservableCollection<CUSTOMERSVIEW> SelectCustomerRoute(string customerId)
        {
            return SQLiteAdapter.Instance.Query<CUSTOMERSVIEW>("SELECT ROUTE_NUMBER AS ID FROM ROUTE_CUSTOMERS WHERE CUSTOMER_ID = ? AND ROUTE_NUMBER <> '0' AND VALID = '1' ORDER BY ROUTE_NUMBER",
                new object[] { customerId });
        }

        /// <summary>
        /// The fields of a category of SFACODEDESC (e.g. Customer_MasterFields), in their order: CODEVALUE the column
        /// ("CUSTOMERS.NAME") or CALL_DAY, CODEDESC the label.
        /// </summary>
        public ObservableCollection<CFGDETAILVIEW> GetConfigDetail(string category)
        {
            return SQLiteAdapter.Instance.Query<CFGDETAILVIEW>("SELECT CODEVALUE AS SFAParameterName, CODEDESC AS SFADisplayName FROM SFACODEDESC WHERE CODECATEGORY = ? AND DELETEFLAG = 'False' ORDER BY rowid",
                new object[] { category });
        }

        /// <summary>
        /// One row holding, in the order of the fields, the value of each configured column of CUSTOMERS or
        /// CONTACT_INFO ("" for a field that is no column, such as CALL_DAY).
        /// </summary>
        public ObservableCollection<string[]> GetCustomerDetailByConfig(string customerId, ObservableCollection<CFGDETAILVIEW> fields)
        {
            if (fields == null || fields.Count == 0) return new ObservableCollection<string[]>();
            var columns = fields.Select(f => f.SFAParameterName.Contains(".") ? f.SFAParameterName : "''");
            string sql = "SELECT " + string.Join(",", columns) + " FROM CUSTOMERS LEFT JOIN CONTACT_INFO ON CONTACT_INFO.CUSTOMER_ID = CUSTOMERS.ID WHERE CUSTOMERS.ID = ?";
            return new ObservableCollection<string[]>(SQLiteAdapter.Instance.QueryStringList(sql, new object[] { customerId }));
        }

        private PRODUCTCONFIGVIEW CodeDesc(string category, string code)
        {
            return SQLiteAdapter.Instance.Query<PRODUCTCONFIGVIEW>("SELECT CODEVALUE AS CodeValue, CODEDESC AS CodeDesc FROM SFACODEDESC WHERE CODECATEGORY = ? AND CODEVALUE = ? AND DELETEFLAG = 'False'",
                new object[] { category, code }).FirstOrDefault();
        }

        /// <summary>
        /// The sub trade channel's text; an empty one when the code is unknown.
        /// </summary>
        public PRODUCTCONFIGVIEW SearchSubTradeChannelByCode(string code)
        {
            return CodeDesc(ConfigParameter.SubTradeChannel, code) ?? new PRODUCTCONFIGVIEW() { CodeValue = code, CodeDesc = string.Empty };
        }

        public PRODUCTCONFIGVIEW SearchCustomerTypeByCode(string code)
        {
            return CodeDesc(ConfigParameter.Customer_Type, code) ?? new PRODUCTCONFIGVIEW() { CodeValue = code, CodeDesc = string.Empty };
        }

        public ObservableCollection<PRODUCTCONFIGVIEW> SearchTradeChannelList()
        {
            return new DAL_CFGMOBILE().GetConfigParameterByCategory(ConfigParameter.TradeChannel);
        }

        public ObservableCollection<PRODUCTCONFIGVIEW> SearchSubTradeChannelList()
        {
            return new DAL_CFGMOBILE().GetConfigParameterByCategory(ConfigParameter.SubTradeChannel);
        }

        /// <summary>
        /// The trade channel of a sub trade channel (SubTradeChTradeCh: CODEVALUE the sub trade channel, CODEDESC its
        /// trade channel's code); null when none is set.
        /// </summary>
        public PRODUCTCONFIGVIEW SearchTradeChannelBySubTradeChannelCode(string subTradeChannelCode)
        {
            return CodeDesc(ConfigParameter.SubTradeChTradeCh, subTradeChannelCode);
        }

        /// <summary>
        /// Stores a new customer in CUSTOMERS_CONTACT (UUID: its CUSTOMER_ID), to be uploaded.
        /// </summary>
        public void AddCustomerContact(CUSTOMERSVIEW customer)
        {
            SQLiteAdapter.Instance.Execute(@"INSERT INTO CUSTOMERS_CONTACT (UUID, CODE, NAME, IDENTITY1, IDENTITY2, TRADECHANNEL, SUBTRADECHANNEL, NAME2, CUSTOMER_PRODUCT_LIST_ID,
COUNTGRYID, ADDRESS_LINE, ADDRESSLINE2, BARANGAY, CITY, POSTALCODE, TAXNUMBER, MARKETSEGMENT, SERVICEPACKAGE, CONTACTTEL, CONTACTMOBILE, CONTACTFIRSTNAME,
CONTACTLASTNAME, VISITDATE, DIRTY) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,1)",
                new object[] { customer.CUSTOMER_ID, customer.CODE, customer.NAME, customer.IDENTITY1, customer.IDENTITY2, customer.TRADECHANNEL, customer.SUBTRADECHANNEL,
                    customer.NAME2, customer.CUSTOMER_PRODUCT_LIST_ID, App.User.CounterID.ToString(), customer.HouseNo, customer.Street, customer.Barangay, customer.City,
                    customer.PostalCode, customer.TIN, customer.MarketSegment, customer.ServicePackage, customer.CONTACTTEL, customer.CONTACTMOBILE,
                    customer.CONTACTFIRSTNAME, customer.CONTACTLASTNAME, customer.VISITDATE }.Select(v => v ?? string.Empty).ToArray());
        }

        public void DeleteCustomerContact(CUSTOMERSVIEW customer)
        {
            SQLiteAdapter.Instance.Execute("DELETE FROM CUSTOMERS_CONTACT WHERE UUID = ?", new object[] { customer.CUSTOMER_ID });
        }

        /// <summary>
        /// A customer not delivered by a third party: its contact's changes go to SFA_CONTACT_MODIFY (one row per
        /// CONTACTID), to be uploaded.
        /// </summary>
        public void ModificationCustomerInfoForBut3D(CUSTOMERSVIEW customer)
        {
            SQLiteAdapter.Instance.Execute("DELETE FROM SFA_CONTACT_MODIFY WHERE CONTACTID = ?", new object[] { customer.CONTACTID });
            SQLiteAdapter.Instance.Execute("INSERT INTO SFA_CONTACT_MODIFY (CONTACTID, CONTACTFIRSTNAME, CONTACTLASTNAME, CONTACTTEL, CONTACTMOB, VISITDATE, CUSTOMER_ID, DIRTY) VALUES (?,?,?,?,?,?,?,1)",
                new object[] { customer.CONTACTID, customer.CONTACTFIRSTNAME, customer.CONTACTLASTNAME, customer.CONTACTTEL, customer.CONTACTMOBILE, customer.VISITDATE, customer.CUSTOMER_ID });
            SQLiteAdapter.Instance.Execute("UPDATE CONTACT_INFO SET CONTACTFIRSTNAME = ?, CONTACTLASTNAME = ?, CONTACTTEL = ?, CONTACTMOBILE = ? WHERE CUSTOMER_ID = ?",
                new object[] { customer.CONTACTFIRSTNAME, customer.CONTACTLASTNAME, customer.CONTACTTEL, customer.CONTACTMOBILE, customer.CUSTOMER_ID });
        }

        /// <summary>
        /// A third-party (3D/ID) customer: its name, channels, call days and contact change in CUSTOMERS and
        /// CONTACT_INFO, the CUSTOMERS row marked to be uploaded.
        /// </summary>
        public void ModificationCustomerInfoFor3D(CUSTOMERSVIEW customer)
        {
            SQLiteAdapter.Instance.Execute("UPDATE CUSTOMERS SET NAME = ?, TRADECHANNEL = ?, SUBTRADECHANNEL = ?, VISITDATE = ?, DIRTY = 1 WHERE ID = ?",
                new object[] { customer.NAME, customer.TRADECHANNEL, customer.SUBTRADECHANNEL, customer.VISITDATE, customer.CUSTOMER_ID });
            SQLiteAdapter.Instance.Execute("UPDATE CONTACT_INFO SET ADDRESS_LINE = ?, CONTACTFIRSTNAME = ?, CONTACTLASTNAME = ?, CONTACTTEL = ?, CONTACTMOBILE = ? WHERE CUSTOMER_ID = ?",
                new object[] { customer.ADDRESS_LINE, customer.CONTACTFIRSTNAME, customer.CONTACTLASTNAME, customer.CONTACTTEL, customer.CONTACTMOBILE, customer.CUSTOMER_ID });
        }

        /// <summary>
        /// Marks the customer's rows of today's route visited ("1") or not.
        /// </summary>
        public void UpdateRouteCustomersVisitStatus(string visited, string customerId)
        {
            SQLiteAdapter.Instance.Execute("UPDATE ROUTE_CUSTOMERS SET VISITED = ? WHERE CUSTOMER_ID = ? AND ROUTE_NUMBER = ?",
                new object[] { visited, customerId, DayOfWeekHelper.GetDayIndexOfWeek(DateTime.Now).ToString() });
        }
    }
}
