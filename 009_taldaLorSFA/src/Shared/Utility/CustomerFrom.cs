namespace taldaLor.SFA.Shared.Utility
{
    /// <summary>
    /// Tags the screens hand to Log.Exception to say where an error came from; N_A when no customer context applies.
    /// </summary>
    public static class CustomerFrom
    {
        public const string N_A = "N/A";
    }
}
