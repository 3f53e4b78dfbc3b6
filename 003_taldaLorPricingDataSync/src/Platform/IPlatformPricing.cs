/*
 * Declares the pricing operations: calculate a price from a request, load a customer by key fields
 * and values, and clear the customer cache under a data path.
 */
using taldaLor.Pricing.DataSync.SQLite;

namespace taldaLor.Pricing.DataSync.Platform
{
    public interface IPlatformPricing
    {
        CalcResponse GetPricingCalc(CalcRequest request);
        void LoadCustomer(string KeyFields, string KeyValues, string CustomerRef,string dataPath);
        void clearAllCustomerCache(string dataPath);
    }
}
