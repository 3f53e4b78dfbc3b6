/*
 * Holds one text column, WorkTime, the minute count returned by GetAtt's attendance query.
 */
using System;

namespace taldaLor.SFA.Shared.DAL
{
    public class ViewAtt
    {
        public String WorkTime { get; set; }
    }
}
