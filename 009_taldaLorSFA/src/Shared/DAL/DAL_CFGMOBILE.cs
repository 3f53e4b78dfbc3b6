using System;

namespace taldaLor.SFA.Shared.DAL
{
    /// <summary>
    /// 数据库访问层 - mobile configuration, read from Cfg_SfaCodeDesc through AppConfDAL.
    /// </summary>
    public class DAL_CFGMOBILE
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

        /// <summary>
        /// How the KPI dashboard shows (the parameter's number; 0, Offline, when not configured); an empty name reads
        /// Dashboard_Show_Mode.
        /// </summary>
        public DashboardShowModeEnum GetDashboardShowMode(string parameterName)
        {
            string name = string.IsNullOrEmpty(parameterName) ? Utility.ConfigParameter.Dashboard_Show_Mode : parameterName;
            return (DashboardShowModeEnum)Utility.Utils.ObjectToInt(_appConfDal.GetConfigByCountryId(name));
        }

        /// <summary>
        /// Whether objectives show as data or charts (the parameter's number; 0, Data, when not configured).
        /// </summary>
        public ObjectiveShowModeEnum GetObjectiveShowMode(string parameterName)
        {
            return (ObjectiveShowModeEnum)Utility.Utils.ObjectToInt(_appConfDal.GetConfigByCountryId(parameterName));
        }
    }
}
