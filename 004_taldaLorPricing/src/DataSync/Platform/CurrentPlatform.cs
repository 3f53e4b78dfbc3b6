/*
 * Exposes the four platform services through explicit IPlatform properties, each returning a
 * shared singleton, so callers reach them only through an IPlatform reference.
 */
namespace taldaLor.Pricing.DataSync.Platform
{
    using Platform;

    public class CurrentPlatform : IPlatform
    {
        IPlatformStorage IPlatform.PlatformStorage
        {
            get { return PlatformStorage.Instance; }
        }

        IPlatformPricing IPlatform.PlatformPricing
        {
            get { return PlatformPricing.Instance; }
        }
        
        IPlatformWebRequest IPlatform.PlatformWebRequest
        {
            get { return PlatformWebRequest.Instance; }
        }

        IPlatformSecurity IPlatform.PlatformSecurity
        {
            get { return Pricing.Platform.PlatformSecurity.Instance; }
        }
        
    }
}
