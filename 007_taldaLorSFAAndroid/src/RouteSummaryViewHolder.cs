/*
 * Groups the six TextView references of one route summary row.
 */
using Android.Widget;

namespace taldaLor.SFA.Android
{
    /// <summary>
    /// Extends Java.Lang.Object so instances can pass where Android expects Java objects.
    /// </summary>
    public class RouteSummaryViewHolder : Java.Lang.Object
    {
        public TextView txtCustomerName { get; set; }
        public TextView txtCustomerCode { get; set; }
        public TextView txtOrderDate { get; set; }
        public TextView txtDeliveryDate { get; set; }
        public TextView txtCases { get; set; }
        public TextView txtAmount { get; set; }
    }
}
