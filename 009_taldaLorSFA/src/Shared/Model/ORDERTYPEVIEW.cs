/*
 * Plain pair of an order type code and its display name.
 */
namespace taldaLor.SFA.Shared.Model
{
    public class ORDERTYPEVIEW
    {
        public string OrderTypeCode { get; set; }

        public string OrderTypeName { get; set; }
    }
}
