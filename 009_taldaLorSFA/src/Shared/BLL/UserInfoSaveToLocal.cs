/*
 * Saves and loads the logged-in user's profile as keyed rows through the static DAL_APPCONF, using
 * the same key strings as UserInfoBLL. SaveUserInfo writes every UserInfo field under its key and
 * always refreshes LastUpdateDate. LoadUserInfo first checks that a UserID row exists, then reads
 * the first row of each key and converts numeric ones with ObjectToInt. The three static Update
 * methods each set one status row without needing an instance.
 */
using taldaLor.SFA.Shared.DAL;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.SQLite;
using taldaLor.SFA.Shared.Utility;
using taldaLor.SFA.Shared.Utility.Model;
using System;

namespace taldaLor.SFA.Shared.BLL
{
    /// <summary>
    /// Unlike UserInfoBLL, this class has no shared instance. SaveUserInfo and LoadUserInfo need a
    /// new object, while the status setters are static.
    /// </summary>
    public class UserInfoSaveToLocal
    {
        #region 参数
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

        public const string LastUpdateDate = "LastUpdateDate";
        public const string SyncService = "SyncService";
        public const string ModifyPwd = "ModifyPwd";
        #endregion

        /// <summary>
        /// This method has no flag to skip the timestamp, unlike UserInfoBLL.SaveUserInfo. Every
        /// save overwrites LastUpdateDate.
        /// </summary>
        public void SaveUserInfo(UserInfo userinfo)
        {
            // Numeric fields are stored as their ToString text, for example a UserID of 42 becomes
            // "42", and LoadUserInfo converts them back.
            DAL_APPCONF.UpdateByKey(UserID, userinfo.UserID.ToString());
            DAL_APPCONF.UpdateByKey(ChainID, userinfo.ChainID.ToString());
            DAL_APPCONF.UpdateByKey(ChainCode, userinfo.ChainCode.ToString());
            DAL_APPCONF.UpdateByKey(ChainName, userinfo.ChainName.ToString());
            DAL_APPCONF.UpdateByKey(CounterID, userinfo.CounterID.ToString());
            DAL_APPCONF.UpdateByKey(DomainID, userinfo.DomainID.ToString());
            DAL_APPCONF.UpdateByKey(Organization, userinfo.Organization.ToString());
            DAL_APPCONF.UpdateByKey(GroupID, userinfo.GroupID.ToString());
            DAL_APPCONF.UpdateByKey(CounterCode, userinfo.CounterCode);
            DAL_APPCONF.UpdateByKey(PersonID,userinfo.PersonID.ToString());
            DAL_APPCONF.UpdateByKey(UserCode,userinfo.UserCode);
            DAL_APPCONF.UpdateByKey(Password,userinfo.Password);
            DAL_APPCONF.UpdateByKey(PersonName, userinfo.PersonName);
            DAL_APPCONF.UpdateByKey(Postion, userinfo.Postion);
            DAL_APPCONF.UpdateByKey(SalesOrgID, userinfo.SalesOrgID);
            DAL_APPCONF.UpdateByKey(RoleName, userinfo.RoleName);
            DAL_APPCONF.UpdateByKey(SalesOfficeCode, userinfo.SalesOfficeCode);

            // The timestamp is local time in 24-hour form with seconds, as text.
            DAL_APPCONF.UpdateByKey(LastUpdateDate, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
        }


        public static void UpdateLastUpdateDate()
        {
            // LastUpdateDate is cleared to an empty string, not removed.
            DAL_APPCONF.UpdateByKey(UserInfoSaveToLocal.LastUpdateDate, string.Empty);
        }

        public static void UpdateSyncService(string strStatus)
        {
             DAL_APPCONF.UpdateByKey(UserInfoSaveToLocal.SyncService, strStatus);
        }

        public static void UpdateModifyPwd(string strStatus)
        {
            DAL_APPCONF.UpdateByKey(UserInfoSaveToLocal.ModifyPwd, strStatus);
        }

        public UserInfo LoadUserInfo()
        {
            UserInfo userinfo = new UserInfo();
            // SelectByKey returns a list of rows here, and an empty list for UserID means nothing
            // has been saved, so default values are returned. Only UserID is checked. Each read
            // below takes element 0, so every other key is expected to have a row once UserID
            // does, as SaveUserInfo ensures.
            if (DAL_APPCONF.SelectByKey(UserInfoSaveToLocal.UserID).Count == 0) 
            {
                return userinfo;
            }
            // Each field is a fresh query, and only the first matching row is used.
            userinfo.UserID = DAL_APPCONF.SelectByKey(UserInfoSaveToLocal.UserID)[0].VALUE.ObjectToInt();
            userinfo.ChainID = DAL_APPCONF.SelectByKey(UserInfoSaveToLocal.ChainID)[0].VALUE.ObjectToInt();
            userinfo.ChainCode = DAL_APPCONF.SelectByKey(UserInfoSaveToLocal.ChainCode)[0].VALUE;
            userinfo.ChainName = DAL_APPCONF.SelectByKey(UserInfoSaveToLocal.ChainName)[0].VALUE;
            userinfo.CounterID = DAL_APPCONF.SelectByKey(UserInfoSaveToLocal.CounterID)[0].VALUE.ObjectToInt();
            userinfo.DomainID = DAL_APPCONF.SelectByKey(UserInfoSaveToLocal.DomainID)[0].VALUE.ObjectToInt();
            userinfo.Organization = DAL_APPCONF.SelectByKey(UserInfoSaveToLocal.Organization)[0].VALUE.ObjectToInt();
            userinfo.GroupID = DAL_APPCONF.SelectByKey(UserInfoSaveToLocal.GroupID)[0].VALUE.ObjectToInt();
            userinfo.CounterCode = DAL_APPCONF.SelectByKey(UserInfoSaveToLocal.CounterCode)[0].VALUE;
            userinfo.PersonID = DAL_APPCONF.SelectByKey(UserInfoSaveToLocal.PersonID)[0].VALUE.ObjectToInt();
            userinfo.UserCode = DAL_APPCONF.SelectByKey(UserInfoSaveToLocal.UserCode)[0].VALUE;
            userinfo.Password = DAL_APPCONF.SelectByKey(UserInfoSaveToLocal.Password)[0].VALUE;
            userinfo.PersonName = DAL_APPCONF.SelectByKey(UserInfoSaveToLocal.PersonName)[0].VALUE;
            userinfo.Postion = DAL_APPCONF.SelectByKey(UserInfoSaveToLocal.Postion)[0].VALUE;
            userinfo.SalesOrgID = DAL_APPCONF.SelectByKey(UserInfoSaveToLocal.SalesOrgID)[0].VALUE;
            userinfo.RoleName = DAL_APPCONF.SelectByKey(UserInfoSaveToLocal.RoleName)[0].VALUE;
            userinfo.SalesOfficeCode = DAL_APPCONF.SelectByKey(UserInfoSaveToLocal.SalesOfficeCode)[0].VALUE;
            return userinfo;
        }
    }
}
