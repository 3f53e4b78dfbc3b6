/*
 * Carries the inputs for setting up a calculation: connection settings (address, port, user and
 * password), the customer and product lists, and a SyncMode value. The class only stores these and
 * has no logic.
 */
using System.Collections.Generic;

using taldaLor.Pricing.DataSync.Sync;

namespace taldaLor.Pricing.DataSync
{
    public class CalcInit
    {
        public string Ip
        {
            get;
            set;
        }

        public string Port
        {
            get;
            set;
        }

        public string User
        {
            get;
            set;
        }

        public string Password
        {
            get;
            set;
        }

        public IList<Customer> Customers
        {
            get;
            set;
        }

        public IList<Product> Products
        {
            get;
            set;
        }

        public SyncMode SYNC_MODE
        {
            get;
            set;
        }
    }
}
