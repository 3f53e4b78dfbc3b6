/*
 * Saves and loads field visits in the local VISIT table and defines the string codes and display
 * labels that visits use. Save writes a VisitInfo as one row with DIRTY set and a new UUID.
 * GetSequence counts the visits already started on a given day to give that day's next number.
 * Load reads one row back into a VisitInfo and fills its customer through CustomerManager and its
 * photos through PhotoManager.
 */
using System;
using System.Collections.Generic;
using taldaLor.SFA.Shared.Sync;
using taldaLor.SFA.Shared.SQLite;
using taldaLor.SFA.Shared.Utility;

namespace taldaLor.SFA.Shared.DAL
{
    public class VisitManager
    {
        /// <summary>
        /// info.Customer must not be null, because it is read while the SQL is built outside the
        /// try, so a null customer throws instead of returning false. Times are stored as text in
        /// yyyy/MM/dd HH:mm:ss form, and only VisitType is quoted and escaped. The method returns
        /// true only when the adapter reports Ok.
        /// </summary>
        public bool Save(VisitInfo info, int PersonID)
        {
            string strSql = string.Format(@"INSERT INTO VISIT (VISIT_ID,CUSTOMER_ID,START_TIME,END_TIME,LON,LAT,PERSON_ID,VISITTYPE,DIRTY,UUID) VALUES
                                                           ({0},     {1},       '{2}',      '{3}',   {4}, {5},{6},     '{7}',     1,'{8}'  )",
                info.ID, info.Customer.ID, info.StartTime.ToString("yyyy/MM/dd HH:mm:ss"), info.StopTime.ToString("yyyy/MM/dd HH:mm:ss"),
                info.Longitude, info.Latitude, PersonID, EscapeSql(info.VisitType), Guid.NewGuid().ToString());
            bool result;
            try
            {
                SQLiteAdapter.Result executeResult = SQLiteAdapter.Instance.Execute(strSql, null, true);
                result = executeResult == SQLiteAdapter.Result.Ok;
            }
            catch (Exception)
            {
                result = false;
            }
            return result;
        }

        public string GetSequence()
        {
            return GetSequence(DateTime.Now);
        }

        /// <summary>
        /// After slashes are replaced, each stored time on the given day starts with that day's
        /// yyyy-MM-dd text. It therefore sorts at or after the lower bound and before the next
        /// day's text. COUNT(*) + 1 gives 1 for a day's first visit and 3 when two already exist.
        /// </summary>
        public string GetSequence(DateTime time)
        {
            string result;
            try
            {
                // Save writes START_TIME with slashes and the visit flow with dashes, so slashes
                // are read as dashes before the text is compared with the bounds.
                string strSql = string.Format("SELECT COUNT(*) + 1 FROM VISIT WHERE REPLACE(START_TIME, '/', '-') >= '{0}' AND REPLACE(START_TIME, '/', '-') < '{1}'",
                    time.ToString("yyyy-MM-dd"), time.AddDays(1).ToString("yyyy-MM-dd"));
                // A COUNT query without GROUP BY returns one row, so a day with no visits still
                // yields "1" as text.
                result = SQLiteAdapter.Instance.ExecuteScalar(strSql, (object[])null, true);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// visitID goes into the WHERE clause without quotes. When no row matches, the caller gets
        /// the fresh object from the constructor, whose ID and StartTime come from the current user
        /// and clock, not from the database.
        /// </summary>
        public static VisitInfo Load(string visitID)
        {
            VisitInfo visit = new VisitInfo();
            string strSql = string.Format(@"SELECT VISIT_ID, CUSTOMER_ID,START_TIME,END_TIME,LON,LAT,VISITTYPE,'' AS VISIT_TYPE_NAME
FROM VISIT
WHERE VISIT_ID = {0}", visitID);
            IList<object[]> results = SQLiteAdapter.Instance.Query(strSql, null, true);
            if (results != null && results.Count > 0)
            {
                // Load relies on the adapter returning rows as string[] so that the columns below
                // can be parsed as text.
                string[] row = results[0] as string[];
                visit.ID = row[0];
                // DateTime.Parse and double.Parse use the current culture and throw on null or
                // malformed text. Load has no try, so these errors reach the caller.
                visit.StartTime = DateTime.Parse(row[2]);
                visit.StopTime = DateTime.Parse(row[3]);
                visit.Longitude = double.Parse(row[4]);
                visit.Latitude = double.Parse(row[5]);
                visit.VisitType = row[6];
                // VISITTYPE codes 1, 2 and 3 map to the NORMAL, PHONE and UNUSUAL labels. Any
                // other code, including null, gets a fixed unknown-type label, and LOADING is
                // never chosen here.
                switch (visit.VisitType)
                {
                    case "1":
                        visit.VisitTypeName = VisitTypeNameEnum.NORMAL;
                        break;
                    case "2":
                        visit.VisitTypeName = VisitTypeNameEnum.PHONE;
                        break;
                    case "3":
                        visit.VisitTypeName = VisitTypeNameEnum.UNUSUAL;
                        break;
                    default:
                        visit.VisitTypeName = "未知类型";
                        break;
                }
                // The customer ID is converted to long for the lookup, and Customer is replaced by
                // whatever that call returns.
                string customerId = row[1];
                visit.Customer = CustomerManager.GetCustomerInfo(Utils.ObjectToLong(customerId));
                // GetPhotoList has already moved image bytes into PHOTO, which ReviewVisitPhoto
                // reads.
                visit.Photos = PhotoManager.GetPhotoList(visit.ID);
            }
            return visit;
        }

        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }

    /// <summary>
    /// These share the values 1 and 2 with VisitFlowEnum.MAN and CAR, so a bare code does not show
    /// which set it belongs to.
    /// </summary>
    public class IsBusSaleEnum
    {
        public const string MAN = "1";
        public const string CAR = "2";
    }

    public class VisitFlowEnum
    {
        public const string MAN = "1";
        public const string CAR = "2";
        public const string GPS = "3";
    }

    public class VisitTypeNameEnum
    {
        public const string NORMAL = "正常拜访";
        public const string PHONE = "电话拜访";
        public const string UNUSUAL = "异常拜访";
        public const string LOADING = "车销装载";
    }
    public class IsLineEnum
    {
        public const string IN = "1";
        public const string OUT = "0";
    }
    /// <summary>
    /// Holds one visit in memory with public, unvalidated fields. Dispose only drops the Customer
    /// and Photos references and leaves the object usable.
    /// </summary>
    public class VisitInfo : IDisposable
    {
        /// <summary>
        /// 客户对象
        /// </summary>
        public CustomerInfo Customer { get; set; }
        public string ID;
        /// <summary>
        /// 到店时间
        /// </summary>
        public DateTime StartTime;
        /// <summary>
        /// 离店时间
        /// </summary>
        public DateTime StopTime;
        /// <summary>
        /// 经度
        /// </summary>
        public double Longitude;
        /// <summary>
        /// 纬度
        /// </summary>
        public double Latitude;
        /// <summary>
        /// 门店照片
        /// </summary>
        public string ShopPhoto;
        /// <summary>
        /// 拜访流程
        /// </summary>
        public string VisitFlow;
        /// <summary>
        /// 拜访类型
        /// </summary>
        public string VisitType;

        public string VisitTypeName { get; set; }
        public string IsLine;
        /// <summary>
        /// 是否车销
        /// </summary>
        public string IsBusSale;
        /// <summary>
        /// GPS状态
        /// 0正常 1没权限 2没位置 3关闭
        /// </summary>
        public string GpsStatus;
        //订单对象
        public List<OrderDetail> Orders;
        //使用情况
        public Usage Usage;

        public List<taldaLor.SFA.Utility.Entity.PhotoVisitInfo> Photos { get; set; }

        /// <summary>
        /// 远程商品回顾照片
        /// </summary>
        public byte[] ReviewVisitPhoto
        {
            // Only the first photo counts. The result is null when there are no photos, and also
            // when that photo had empty content, because GetPhotoList sets PHOTO only for
            // non-empty bytes.
            get
            {
                if (Photos != null && Photos.Count > 0)
                {
                    return Photos[0].PHOTO;
                }
                else
                {
                    return null;
                }
            }
            // Assigned values are discarded, so the property always reflects Photos.
            set
            { }
        }

        public bool NewGps;
        public bool NewPhoto;



        /// <summary>
        /// The ID is the user ID followed by yyMMddHHmmss, so two visits built by the same user in
        /// the same second get equal IDs. Customer starts as an empty CustomerInfo so it can be
        /// read without a null check.
        /// </summary>
        public VisitInfo()
        {
            this.ID = App.User.UserID + System.DateTime.Now.ToString("yyMMddHHmmss");
            this.StartTime = System.DateTime.Now;
            this.Customer = new CustomerInfo();
        }

        #region IDisposable 成员
        /// <summary>
        /// 释放资源
        /// </summary>
        public void Dispose()
        {
            if (Customer != null)
            {
                Customer = null;
            }

            if (Photos != null)
            {
                Photos = null;
            }
        }
        #endregion
    }
}
