/*
 * Builds ids for visits, orders and new customers by joining the signed-in user's identity with
 * the local time, to the second.
 */
using System;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.SQLite;

namespace taldaLor.SFA.Shared.Utility
{
    public class IDHelper
    {
        public static string  GenerateVisitId()
        {
            return string.Format("{0}{1}", App.User.UserID, DateTime.Now.ToString("yyMMddHHmmss"));
        }


        public static string GenerateOrderNoPrefix()
        {
            // UserID 42 gives "B00042" followed by the 12-digit yyMMddHHmmss time; an id longer
            // than five digits is kept whole, not cut. Two calls by the same user within one
            // second give the same value.
            return string.Format("B{0}{1}", App.User.UserID.ToString().PadLeft(5,'0'), DateTime.Now.ToString("yyMMddHHmmss"));
        }

        public static string GenerateCustomerCode()
        {
            return string.Format("{0}{1}", App.User.UserCode, DateTime.Now.ToString("yyMMddHHmmss"));
        }
    }
}
