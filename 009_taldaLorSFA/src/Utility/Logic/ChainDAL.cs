/*
 * Declares ChainInfo, a plain holder of string ID, CODE and DESCRIPTION properties.
 */
namespace taldaLor.SFA.Utility.Logic
{
    public class ChainManager
    {
    }

    public class ChainInfo
    {
        public string ID { get; set; }
        public string CODE { get; set; }
        public string DESCRIPTION { get; set; }
    }
}
