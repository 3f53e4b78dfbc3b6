/*
 * Holds today's VisitedCalls count and average TimeSpent minutes, both as text, from GetVisit.
 */
using System;

namespace taldaLor.SFA.Shared.DAL
{
    public class ViewVisit
    {
        public String VisitedCalls { get; set; }

        public String TimeSpent { get; set; }
    }
}
