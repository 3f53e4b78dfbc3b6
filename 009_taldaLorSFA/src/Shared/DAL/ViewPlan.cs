/*
 * Holds the PlannedCalls count that GetPlans reads for the current weekday's route.
 */
using System;

namespace taldaLor.SFA.Shared.DAL
{
    public class ViewPlan
    {
        public String PlannedCalls { get; set; }
    }
}
