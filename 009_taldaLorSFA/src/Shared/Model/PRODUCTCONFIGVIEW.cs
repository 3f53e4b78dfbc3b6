/*
 * Code and description pair; under its data contract only the two DataMember properties are
 * serialized.
 */
using System.Runtime.Serialization;

namespace taldaLor.SFA.Shared.Model
{
    [DataContract(Name = "PRODUCTCONFIGVIEW", Namespace = "http://www.contoso.com", IsReference = true)]
    public class PRODUCTCONFIGVIEW
    {
        [DataMember]
        public string CodeValue { get; set; }

        [DataMember]
        public string CodeDesc { get; set; }
    }
}
