/*
 * Stores the logged-in user's profile as key/value rows through AppConfDAL and reads it back. The
 * class is reached through a lazily created Instance, and its string constants serve as the row
 * keys. SaveUserInfo writes each UserInfo field under its key, turning numbers into strings, and
 * optionally stamps LastUpdateDate. LoadUserInfo reverses this, turning numeric keys back into
 * ints through ConvertStringToInt. The remaining methods each set one status row that is not part
 * of UserInfo.
 */
using taldaLor.SFA.Shared.DAL;
using taldaLor.SFA.Shared.Model;
using System;

namespace taldaLor.SFA.Shared.BLL
{
    public class UserInfoBLL
    {
        #region Instance
        private static UserInfoBLL _instance;
        public static UserInfoBLL Instance
        {
            get
            {
                // The first access creates the instance, and every later access returns that same
                // object.
                return _instance ?? (_instance = new UserInfoBLL());
            }
        }
        #endregion
        /// <summary>
        /// AppConfDAL encrypts the USERCODE and PASSWORD keys on write and decrypts them on read,
        /// matching case-insensitively. So the UserCode and Password values saved here are stored
        /// encrypted and come back as plain text.
        /// </summary>
        AppConfDAL _appConfDal = new AppConfDAL();

        #region 参数
        /// <summary>
        /// These strings are the KEY values of the stored rows, written as they appear. Changing
        /// one leaves rows saved under the old string unreachable by LoadUserInfo.
        /// </summary>
        public const string UserID = "UserID";
        public const string ChainID = "ChainID";
        public const string ChainCode = "ChainCode";
        public const string ChainName = "ChainName";
        public const string CounterID = "CounterID";
        public const string DomainID = "DomainID";
        public const string Organization = "Organization";
        public const string GroupID = "GroupID";
        public const string CounterCode = "CounterCode";
        public const string PersonID = "PersonID";
        public const string UserCode = "UserCode";
        public const string Password = "Password";
        public const string PersonName = "PersonName";
        public const string Postion = "Postion";
        public const string SalesOrgID = "SalesOrgID";
        public const string RoleName = "RoleName";
        public const string SalesOfficeCode = "SalesOfficeCode";

        /// <summary>
        /// These three keys are not fields of UserInfo. They are written only by SaveUserInfo's
        /// timestamp and the three Update methods below.
        /// </summary>
        public const string LastUpdateDate = "LastUpdateDate";
        public const string SyncService = "SyncService";
        public const string ModifyPwd = "ModifyPwd";
        #endregion

        /// <summary>
        /// Each ModifyByKey call inserts the key if it is absent and updates it otherwise, so
        /// saving twice overwrites the earlier values. With isLastUpdateDate false, the stored
        /// timestamp keeps its previous value.
        /// </summary>
        public void SaveUserInfo(UserInfo userinfo, bool isLastUpdateDate = true)
        {
            _appConfDal.ModifyByKey(UserID, userinfo.UserID.ToString());
            _appConfDal.ModifyByKey(ChainID, userinfo.ChainID.ToString());
            _appConfDal.ModifyByKey(ChainCode, userinfo.ChainCode.ToString());
            _appConfDal.ModifyByKey(ChainName, userinfo.ChainName.ToString());
            _appConfDal.ModifyByKey(CounterID, userinfo.CounterID.ToString());
            _appConfDal.ModifyByKey(DomainID, userinfo.DomainID.ToString());
            _appConfDal.ModifyByKey(Organization, userinfo.Organization.ToString());
            _appConfDal.ModifyByKey(GroupID, userinfo.GroupID.ToString());
            _appConfDal.ModifyByKey(CounterCode, userinfo.CounterCode);
            _appConfDal.ModifyByKey(PersonID,userinfo.PersonID.ToString());
            _appConfDal.ModifyByKey(UserCode,userinfo.UserCode);
            _appConfDal.ModifyByKey(Password,userinfo.Password);
            _appConfDal.ModifyByKey(PersonName, userinfo.PersonName);
            _appConfDal.ModifyByKey(Postion, userinfo.Postion);
            _appConfDal.ModifyByKey(SalesOrgID, userinfo.SalesOrgID);
            _appConfDal.ModifyByKey(RoleName, userinfo.RoleName);
            _appConfDal.ModifyByKey(SalesOfficeCode, userinfo.SalesOfficeCode);
            if (isLastUpdateDate)
            {
                // The timestamp is local time in 24-hour form with seconds, as text.
                _appConfDal.ModifyByKey(LastUpdateDate, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            }
        }

        public UserInfo LoadUserInfo()
        {
            UserInfo userinfo = new UserInfo();
            // SelectByKey sets KEY only when a row exists, so an empty KEY means no profile has
            // been saved. In that case the caller gets a UserInfo with default field values.
            if (string.IsNullOrEmpty(_appConfDal.SelectByKey(UserInfoBLL.UserID).KEY)) 
            {
                return userinfo;
            }
            // Each field is a separate query. Numeric fields pass through ConvertStringToInt, so a
            // missing or malformed stored value loads as 0.
            userinfo.UserID = ConvertStringToInt(_appConfDal.SelectByKey(UserInfoBLL.UserID).VALUE);
            userinfo.ChainID = ConvertStringToInt( _appConfDal.SelectByKey(UserInfoBLL.ChainID).VALUE);
            userinfo.ChainCode = _appConfDal.SelectByKey(UserInfoBLL.ChainCode).VALUE;
            userinfo.ChainName = _appConfDal.SelectByKey(UserInfoBLL.ChainName).VALUE;
            userinfo.CounterID = ConvertStringToInt(_appConfDal.SelectByKey(UserInfoBLL.CounterID).VALUE);
            userinfo.DomainID = ConvertStringToInt(_appConfDal.SelectByKey(UserInfoBLL.DomainID).VALUE);
            userinfo.Organization = ConvertStringToInt(_appConfDal.SelectByKey(UserInfoBLL.Organization).VALUE);
            userinfo.GroupID = ConvertStringToInt(_appConfDal.SelectByKey(UserInfoBLL.GroupID).VALUE);
            userinfo.CounterCode = _appConfDal.SelectByKey(UserInfoBLL.CounterCode).VALUE;
            userinfo.PersonID = ConvertStringToInt(_appConfDal.SelectByKey(UserInfoBLL.PersonID).VALUE);
            userinfo.UserCode = _appConfDal.SelectByKey(UserInfoBLL.UserCode).VALUE;
            userinfo.Password = _appConfDal.SelectByKey(UserInfoBLL.Password).VALUE;
            userinfo.PersonName = _appConfDal.SelectByKey(UserInfoBLL.PersonName).VALUE;
            userinfo.Postion = _appConfDal.SelectByKey(UserInfoBLL.Postion).VALUE;
            userinfo.SalesOrgID = _appConfDal.SelectByKey(UserInfoBLL.SalesOrgID).VALUE;
            userinfo.RoleName = _appConfDal.SelectByKey(UserInfoBLL.RoleName).VALUE;
            userinfo.SalesOfficeCode = _appConfDal.SelectByKey(UserInfoBLL.SalesOfficeCode).VALUE;
            return userinfo;
        }


        public void UpdateLastUpdateDate()
        {
            // LastUpdateDate is cleared to an empty string rather than deleted, so the row stays
            // in place.
            _appConfDal.ModifyByKey(UserInfoBLL.LastUpdateDate, string.Empty);
        }

        public void UpdateSyncService(string strStatus)
        {
            _appConfDal.ModifyByKey(UserInfoBLL.SyncService, strStatus);
        }

        public void UpdateModifyPwd(string strStatus)
        {
            _appConfDal.ModifyByKey(UserInfoBLL.ModifyPwd, strStatus);
        }

        /// <summary>
        /// String Convert to Int
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private int ConvertStringToInt(string value)
        {
            // Null or "" gives 0 without attempting a parse. Text such as "12a", or a value beyond
            // int's range such as "99999999999", makes int.Parse throw, and the catch turns that
            // into 0 as well. "42" gives 42.
            if (string.IsNullOrEmpty(value)) 
            {
                return 0;
            }
            try
            {
                return int.Parse(value);
            }
            catch (Exception)
            {
                return 0;
            }
        }
    }
}
