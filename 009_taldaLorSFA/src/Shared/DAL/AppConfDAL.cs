/*
 * Reads and writes the APPCONF key/value table through SQLiteAdapter with parameterised queries,
 * and looks up configuration codes. SelectByKey and ModifyByKey treat four keys specially, matched
 * case-insensitively: USERCODE, PASSWORD, SERVICE_HOST and SYNC_HOST. Their values pass through
 * Security.Encrypt on write and Security.Decrypt on read. SelectAll applies no decryption, so
 * those four come back in stored form. GetConfigByCountryId tries a row bound to the user's
 * counter before falling back to the '*' row. The call-day methods turn "Call Day" codes into
 * APPCONF items.
 */
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.SQLite;
using taldaLor.SFA.Shared.Utility;
using static taldaLor.SFA.Shared.Utility.App;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
namespace taldaLor.SFA.Shared.DAL
{
    /// <summary>
    /// 数据库访问层 - AppConfDAL
    /// </summary>
    public class AppConfDAL
    {       
        /// <summary>
        /// 通过KEY查询某条数据记录 GetAppConfByKey
        /// </summary>
        /// <param name="strKey"></param>
        /// <returns></returns>
        public APPCONF SelectByKey(string strKey)
        {
            try
            {
                // When no row matches, this object is returned with KEY and VALUE unset.
                // UserInfoBLL relies on the empty KEY as its "not found" signal.
                APPCONF appconf = new APPCONF();
                string strSql = "SELECT VALUE FROM APPCONF WHERE KEY=?";
                // A null key is queried as an empty string. Only the first row's VALUE is used if
                // several share a key.
                IList<object[]> lstRows = SQLiteAdapter.Instance.Query(strSql, new object[] { strKey ?? string.Empty });
                if (lstRows.Count>0)
                {
                    appconf.KEY = strKey;
                    appconf.VALUE = lstRows[0][0].ToString();
                    // The comparison is on the upper-cased key, so "UserCode" and "Password" as
                    // used by UserInfoBLL also match.
                    if (strKey.ToUpper().Equals("USERCODE") || strKey.ToUpper().Equals("PASSWORD") || 
                        strKey.ToUpper().Equals("SERVICE_HOST") || strKey.ToUpper().Equals("SYNC_HOST")) 
                    {
                        appconf.VALUE = taldaLor.SFA.Shared.Utility.Security.Decrypt(appconf.VALUE);
                    }
                }
                return appconf;
            }
            catch (Exception)
            {
                // The catch only rethrows, so query failures reach the caller unchanged.
                throw;
            }
        }
       
        /// <summary>
        /// 查询所有的记录 GetAllAppConf
        /// </summary>
        /// <returns></returns>
        public IList<APPCONF> SelectAll()
        {
            IList<APPCONF> lstAppConf = new List<APPCONF>();
            // Values come back as stored, so the four encrypted keys appear here still encrypted.
            string strSql = "SELECT KEY,VALUE FROM APPCONF";
            IList<object[]> lstRows = SQLiteAdapter.Instance.Query(strSql);
            if (lstRows.Count>0)
            {
                foreach (object[] objRow in lstRows)
                {
                    lstAppConf.Add(new APPCONF() { KEY = objRow[0].ToString(), VALUE = objRow[1].ToString() });
                }
            }
            return lstAppConf;
        }
     
        /// <summary>
        /// 更新表 
        /// </summary>
        /// <param name="strKey"></param>
        /// <param name="strValue"></param>
        public void ModifyByKey(string strKey, string strValue)
        {
            string strSql = "SELECT VALUE FROM APPCONF WHERE KEY=?";

            // The value is encrypted before the insert-or-update choice, so both paths store the
            // encrypted form.
            if (strKey.ToUpper().Equals("USERCODE") || strKey.ToUpper().Equals("PASSWORD")
                || strKey.ToUpper().Equals("SERVICE_HOST") || strKey.ToUpper().Equals("SYNC_HOST"))
            {
                strValue = taldaLor.SFA.Shared.Utility.Security.Encrypt(strValue);
            }
            // Counting the rows for the key decides between insert and update. Zero rows inserts
            // one, and otherwise VALUE is set on every row carrying that key.
            int i = SQLiteAdapter.Instance.Query(strSql, new object[] { strKey }).Count;
            if (i == 0)
            {             
                strSql = "INSERT INTO APPCONF (KEY, VALUE) VALUES(?,?)";
                // A null value is stored as an empty string. The update branch does the same.
                SQLiteAdapter.Instance.Execute(strSql, new object[] { strKey, strValue ?? string.Empty });
            }
            else
            {
                strSql = "UPDATE APPCONF SET VALUE=? WHERE KEY=?";
                SQLiteAdapter.Instance.Execute(strSql, new object[] { strValue ?? string.Empty, strKey });
            }
        }

        /// <summary>
        /// 查询配置表的值
        /// </summary>
        /// <param name="strParameter"></param>
        /// <returns></returns>
        public string GetConfigByCountryId(string strParameter)
        {
            try
            {
                // DELETEFLAG is compared with the text "False". Both queries share this base and
                // append one COUNTRYID condition.
                string strSQL = "select codeValue from Cfg_SfaCodeDesc where codecategory = ? and DELETEFLAG = ? ";
                string countryStr = " and COUNTRYID = '*'";
                string userCounterStr = " and COUNTRYID = ?";

                string paraConfig = string.Empty;
                // The first query binds User.CounterID as the COUNTRYID value. For example, with
                // CounterID 5 and rows for both '5' and '*' in the category, the '5' row's
                // codeValue wins. With no '5' row, the '*' row is used, and with neither, the
                // result is the empty string.
                IList<object[]> lstUserCountry = SQLiteAdapter.Instance.Query(strSQL + userCounterStr,
                    new object[] { strParameter ?? string.Empty, "False", Convert.ToString(User.CounterID) ?? string.Empty });
                if (lstUserCountry != null && lstUserCountry.Count > 0) 
                {
                    paraConfig = lstUserCountry[0][0].ToString();
                }
                else 
                {
                    IList<object[]> lstCountry = SQLiteAdapter.Instance.Query(strSQL + countryStr,
                        new object[] { strParameter ?? string.Empty, "False" });
                    if (lstCountry != null && lstCountry.Count > 0) 
                    {
                        paraConfig = lstCountry[0][0].ToString();
                    } 
                }
                return paraConfig;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The call days the off-route list offers: the codes of category Call Day, the label in VALUE and the route
        /// number it stands for in ROUTE_NUMBER.
        /// </summary>
        public IList<APPCONF> SelectCallDayForOffRoute()
        {
            // Returns the same items as SelectCallDay, exposed as an IList.
            return SelectCallDay();
        }

        /// <summary>
        /// The days a customer can be called on: the "Call Day" codes, VALUE the day's name and
        /// ROUTE_NUMBER the route of that day (the code's value, 1 Monday to 7 Sunday).
        /// </summary>
        public ObservableCollection<APPCONF> SelectCallDay()
        {
            // Each call builds a new DAL_CFGMOBILE and a new collection. Every item gets KEY set
            // to CALL_DAY, and Convert.ToInt32 throws if a code's value is not numeric.
            return new ObservableCollection<APPCONF>(new DAL_CFGMOBILE().GetConfigParameterByCategory(ConfigParameter.CALL_DAY)
                .Select(c => new APPCONF { KEY = ConfigParameter.CALL_DAY, VALUE = c.CodeDesc, ROUTE_NUMBER = Convert.ToInt32(c.CodeValue) }));
        }
    }
}
