/*
 * Holds the API key that PriceService.OnCreate passes to Insights.Initialize.
 */
namespace taldaLor.Pricing.Service
{
    class XamarinInsights
    {
        public const string ApiKey = "YOUR_XAMARIN_INSIGHTS_API_KEY";
    }
}
