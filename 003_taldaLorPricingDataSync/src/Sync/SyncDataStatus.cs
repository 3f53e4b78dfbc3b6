/*
 * Lists the four states that ISyncData.SetSyncStatus can record.
 */
#region


#endregion

namespace taldaLor.Pricing.DataSync.Sync
{
    public enum SyncDataStatus
    {
        Unsubmitted,
        
        Submitted,
        
        Pending,
        
        Hold
    }
}
