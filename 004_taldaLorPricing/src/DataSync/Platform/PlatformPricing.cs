/*
 * Routes pricing calls to a PriceModel obtained from PriceModel.GetInstance for the given database
 * path, running a price calculation or preparing or clearing customer data. A single shared
 * instance is exposed through Instance.
 */
namespace taldaLor.Pricing.DataSync.Platform
{
    using taldaLor.Pricing;

    internal sealed class PlatformPricing : IPlatformPricing
    {
        internal static IPlatformPricing Instance
        {
            get { return instance; }
        }

        private static IPlatformPricing instance = new PlatformPricing();

        public CalcResponse GetPricingCalc(CalcRequest request)
        {
            CalcResponse response = new CalcResponse();

            PriceModel pm = PriceModel.GetInstance(request.DbPath);
            // Only a PriceRequest can be priced; any other CalcRequest yields a response whose
            // Result is null rather than an error.
            var priceRequest = request as PriceRequest;
            if (priceRequest != null)
            {
                response.Result = pm.ExecutePricing(priceRequest);
            }
            else
            {
                response.Result = null;
            }

            return response;
        }

        public void LoadCustomer(string KeyFields, string KeyValues, string CustomerRef, string dataPath)
        {
            PriceModel pm = PriceModel.GetInstance(dataPath);
            pm.prepareCustomer(KeyFields, KeyValues, CustomerRef);
        }

        /// <summary>
        /// The compiler picks this overload when the argument's static type is PriceRequest, so no
        /// type check is needed.
        /// </summary>
        public CalcResponse GetPricingCalc(PriceRequest request)
        {
            CalcResponse response = new CalcResponse();
            PriceModel pm = PriceModel.GetInstance(request.DbPath);
            response.Result = pm.ExecutePricing(request);
            return response;
        }

        public void clearAllCustomerCache(string dataPath)
        {
            PriceModel pm = PriceModel.GetInstance(dataPath);
            pm.clearAllCustomerCache();
        }
    }
}
