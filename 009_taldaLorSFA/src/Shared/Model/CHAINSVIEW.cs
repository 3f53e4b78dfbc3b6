/*
 * Holds a chain identifier and its description as two plain settable strings.
 */
namespace taldaLor.SFA.Shared.Model
{
    public class CHAINSVIEW
    {
        public string CHAINS_ID { get; set; }

        public string DESCRIPTION { get; set; }
    }
}
