/*
 * Links a customer ID to a route number; both are plain settable strings.
 */
namespace taldaLor.SFA.Shared.Model
{
    public class ROUTECUSTOMERSVIEW
    {
        public string CUSTOMER_ID { get; set; }

        public string ROUTE_NUMBER { get; set; }
    }
}
