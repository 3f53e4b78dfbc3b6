/*
 * Serializable pair of a control name and its string value, both marked as data members under
 * their property names.
 */
using System.Runtime.Serialization;

namespace taldaLor.SFA.Shared.Model
{
    [DataContract(Name = "WF_KeyValueModel", Namespace = "http://www.contoso.com")]
    public class WF_KeyValueModel
    {
        [DataMemberAttribute]
        public string ControlName { get; set; }

        [DataMemberAttribute]
        public string ControlValue { get; set; }
    }
}
