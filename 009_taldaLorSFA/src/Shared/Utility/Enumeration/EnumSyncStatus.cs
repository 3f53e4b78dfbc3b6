namespace taldaLor.SFA.Shared.Utility.Enumeration
{
    /// <summary>
    /// The steps of a sync run a screen shows: started, progress text, completed.
    /// </summary>
    public enum EnumSyncStatus
    {
        Start,
        Progress,
        Completed
    }
}
