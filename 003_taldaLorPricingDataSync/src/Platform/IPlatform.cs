/*
 * Bundles four platform services (storage, pricing, web requests and security) behind one object
 * that callers can hold.
 */
namespace taldaLor.Pricing.DataSync.Platform
{
    public interface IPlatform
    {
        IPlatformStorage PlatformStorage { get; }
        IPlatformPricing PlatformPricing { get; }
        IPlatformWebRequest PlatformWebRequest { get; }
        IPlatformSecurity PlatformSecurity { get; }
    }
}
