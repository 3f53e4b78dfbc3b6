/*
 * Decides whether a GPS position lies farther from a reference point than the distance configured
 * in DAL_CFGMOBILE, using a spherical great-circle formula.
 */
using System;
using taldaLor.SFA.Shared.DAL;

namespace taldaLor.SFA.Shared.Utility
{
    public class GPSHelper
    {
        /// <summary>
        /// 计算距离
        /// </summary>
        /// <param name="longitude">GPS打开时候的经度</param>
        /// <param name="latitude">纬度</param>
        public static bool GetGPSPOPDistance(double POPLongitude, double POPLatitude, double longitude, double latitude)
        {
            bool flag;
            double REARTH = 6.366707209161459E6;
            double distance = 0.0;
            // Equal coordinates give a distance of 0 directly, without going through Acos.
            if ((POPLongitude != longitude) || (POPLatitude != latitude))
            {
                // Uses the spherical law of cosines, converting degrees to radians with
                // 0.017453292 (π/180). The distance comes out in the same unit as REARTH.
                distance = REARTH * Math.Acos(Math.Sin(POPLatitude * 0.017453292) * Math.Sin(latitude * 0.017453292) + Math.Cos(POPLatitude * 0.017453292) * Math.Cos(latitude * 0.017453292) * Math.Cos(longitude * 0.017453292 - POPLongitude * 0.017453292));
            }
            else
            {
                distance = 0.0;
            }
            int GpsDistance = new DAL_CFGMOBILE().GetGpsDistance();
            // A distance equal to the configured limit counts as near, so the method returns true
            // only when the point is strictly farther away.
            if (distance <= GpsDistance)
            {
                flag = false;
            }
            else
            {
                flag = true;
            }
            return flag;
        }
    }
}
