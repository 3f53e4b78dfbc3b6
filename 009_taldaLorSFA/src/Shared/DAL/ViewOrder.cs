/*
 * Carries today's SalesVolume, OffRouteOrders, TotalOrders and SalesCalls as text, as GetOrders
 * selects them.
 */
using System;

namespace taldaLor.SFA.Shared.DAL
{
    public class ViewOrder
    {
        public String SalesVolume { get; set; }

        public String OffRouteOrders { get; set; }

        public String TotalOrders { get; set; }

        public String SalesCalls { get; set; }

    }
}
