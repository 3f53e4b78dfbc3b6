using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.SQLite;
using taldaLor.SFA.Shared.Utility;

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

        /// <summary>
        /// A barcode scan setting: its value names the ScanTypeEnum (e.g. "HandHeld", "ManualThenScan"); empty, "0"
        /// or "False" is off (Manual).
        /// </summary>
        public BarcodeScanStatus GetBarcodeConfigEnabled(string parameterName)
        {
            string value = _appConfDal.GetConfigByCountryId(parameterName);
            ScanTypeEnum scanType;
            if (Enum.TryParse(value, true, out scanType) && !string.IsNullOrEmpty(value) && !char.IsDigit(value[0]))
            {
                return new BarcodeScanStatus() { Enabled = scanType != ScanTypeEnum.Manual, ScanTypeEnum = scanType };
            }
            return new BarcodeScanStatus() { Enabled = false, ScanTypeEnum = ScanTypeEnum.Manual };
        }

        /// <summary>
        /// The codes of a category of SFACODEDESC (reasons, order types, paths ...), in their order.
        /// </summary>
        public ObservableCollection<PRODUCTCONFIGVIEW> GetConfigParameterByCategory(string category)
        {
            return SQLiteAdapter.Instance.Query<PRODUCTCONFIGVIEW>("SELECT CODEVALUE AS CodeValue, CODEDESC AS CodeDesc FROM SFACODEDESC WHERE CODECATEGORY = ? AND DELETEFLAG = 'False' ORDER BY rowid",
                new object[] { category });
        }

        /// <summary>
        /// The order types (CodeValue "0" orders, "1" trade returns, "2" conventional, "3" sample, "4" empty returns;
        /// CodeDesc the name the screens match).
        /// </summary>
        public ObservableCollection<PRODUCTCONFIGVIEW> SelectOrderType()
        {
            return GetConfigParameterByCategory(ConfigParameter.ORDER_TYPE);
        }

        /// <summary>
        /// The visit's task groups: the valid rows of Cfg_MobileActivityVIEW in their order.
        /// </summary>
        public List<Cfg_MobileGroupActivityVIEW> SelectUserActivity()
        {
            return SQLiteAdapter.Instance.Query<Cfg_MobileGroupActivityVIEW>(@"SELECT ID AS GroupID, ActivityName AS GroupActivityName, SFAParameter AS GroupParameter, Valid AS GroupValid,
FormatParameter AS GroupFormatParameter, ImageURL AS GroupImageURL FROM Cfg_MobileActivityVIEW WHERE Valid = '1' ORDER BY CAST(ID AS INTEGER)").ToList();
        }
    }
}
