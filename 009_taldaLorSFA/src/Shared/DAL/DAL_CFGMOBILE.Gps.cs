using System;
using System.Collections.ObjectModel;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.SQLite;
using taldaLor.SFA.Shared.Utility;

namespace taldaLor.SFA.Shared.DAL
{
    /// <summary>
    /// 数据库访问层 - the mobile configuration of GPS (from Cfg_SfaCodeDesc) and the code lists of SFACODEDESC.
    /// </summary>
    public partial class DAL_CFGMOBILE
    {
        /// <summary>
        /// GPS是否启用 (GPS_Tracking)
        /// </summary>
        public bool GetGpsEnabled()
        {
            return GetConfigEnabled(ConfigParameter.GPS_Tracking);
        }

        /// <summary>
        /// GPS定位等待时间(秒), as text; empty when not configured.
        /// </summary>
        public string GetGPSIntervalTime(string parameterName)
        {
            return _appConfDal.GetConfigByCountryId(parameterName);
        }

        /// <summary>
        /// GPS定位最大等待时间(秒), as text; empty when not configured.
        /// </summary>
        public string GetMaxGpsTime(string parameterName)
        {
            return _appConfDal.GetConfigByCountryId(parameterName);
        }

        /// <summary>
        /// GPS获取方式: "V1", "V2" or "V3"; empty when not configured.
        /// </summary>
        public string GetGPSModel(string parameterName)
        {
            return _appConfDal.GetConfigByCountryId(parameterName);
        }

        /// <summary>
        /// 定位模式, by its name (any case); Auto when not configured or unknown.
        /// </summary>
        public LocationModelEnum GetLocationModel(string parameterName)
        {
            LocationModelEnum model;
            return Enum.TryParse(_appConfDal.GetConfigByCountryId(parameterName), true, out model) ? model : LocationModelEnum.Auto;
        }
    }
}
