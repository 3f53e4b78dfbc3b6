/*
 * Pairs a parameter name with its display name as two plain settable strings.
 */
namespace taldaLor.SFA.Shared.Model
{
    public class CFGDETAILVIEW
    {
        public string SFAParameterName { get; set; }

        public string SFADisplayName { get; set; }

    }
}
