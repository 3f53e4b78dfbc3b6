namespace taldaLor.SFA.Shared
{
    /// <summary>
    /// Application settings of the SFA app: this build's version code and the default web service host.
    /// </summary>
    public sealed class Settings
    {
        private static readonly Settings defaultInstance = new Settings();

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        public string VERSION_CODE
        {
            get { return BLL.VersionBLL.CurrentVersion; }
        }

        public string WCFURL
        {
            get { return "sales.example"; }
        }
    }
}
