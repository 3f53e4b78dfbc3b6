using System;

namespace taldaLor.SFA.Shared.DAL
{
    /// <summary>
    /// 数据库访问层 - mobile configuration, read from Cfg_SfaCodeDesc through AppConfDAL.
    /// </summary>
    public partial class DAL_CFGMOBILE
    {
        private AppConfDAL _appConfDal = new AppConfDAL();

        /// <summary>
        /// A parameter is enabled when its value is "1" or "True"; a missing one is disabled.
        /// </summary>
        public bool GetConfigEnabled(string parameterName)
        {
            string value = _appConfDal.GetConfigByCountryId(parameterName);
            return value == "1" || "True".Equals(value, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// GPS距离(米); 0 when not configured.
        /// </summary>
        public int GetGpsDistance()
        {
            return Utility.Utils.ObjectToInt(_appConfDal.GetConfigByCountryId("GPS_Distance"));
        }
    }
}
