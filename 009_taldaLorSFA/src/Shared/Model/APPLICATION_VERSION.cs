/*
 * Holds the VERSION text read from APPLICATION_VERSION.
 */
namespace taldaLor.SFA.Shared.Model
{
    public class APPLICATION_VERSION
    {
        public string VERSION { get; set; }
    }
}
