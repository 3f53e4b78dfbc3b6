namespace taldaLor.SFA.Shared.Model
{
    /// <summary>
    /// Server address and port for the settings request, both kept as strings.
    /// </summary>
    public class SettngsRequestInfo
    {
        /// <summary>
        /// IPAddress
        /// </summary>
        public string IPAddress { get; set; }

        /// <summary>
        /// Port
        /// </summary>
        public string Port { get; set; }
    }
}
