/*
 * A single internal constant key string that callers reference by name.
 */
namespace taldaLor.SFA.Android {
	internal class XamarinInsights {
		public const string ApiKey = "YOUR_INSIGHTS_API_KEY";

	}
}
