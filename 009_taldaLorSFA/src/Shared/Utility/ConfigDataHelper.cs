/*
 * Reads the Hold_Enabled setting through DAL_CFGMOBILE and caches it in App.Hold_Enabled, so later
 * code uses the static value.
 */
using taldaLor.SFA.Shared.DAL;

namespace taldaLor.SFA.Shared.Utility
{
    public class ConfigDataHelper
    {
        public static void LoadConfigDataToLocal()
        {            
            App.Hold_Enabled = new DAL_CFGMOBILE().GetConfigEnabled("Hold_Enabled");
        }
    }
}
