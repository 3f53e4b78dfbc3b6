namespace taldaLor.SFA.Shared.Utility.Enumeration
{
    /// <summary>
    /// The platform an adapter or a screen runs on.
    /// </summary>
    public enum PlatformEnum
    {
        Android
    }
}
