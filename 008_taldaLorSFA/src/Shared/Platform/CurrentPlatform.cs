/*
 * Implements IPlatform by handing out the shared singleton of each platform service (storage, web
 * service, web request, resource, device, state and security). The properties are explicit
 * interface members, so they can be reached only through an IPlatform-typed reference, and every
 * read returns the same object.
 */
using taldaLor.SFA.Platform;

namespace taldaLor.SFA.Shared.Platform
{
    public class CurrentPlatform : IPlatform
    {
        #region IPlatform property
        IPlatformStorage IPlatform.PlatformStorage
        {
            get { return PlatformStorage.Instance; }
        }
        IPlatformWebService IPlatform.PlatformWebService
        {
            get { return PlatformWebService.Instance; }
        }

        IPlatformWebRequest IPlatform.PlatformWebRequest
        {
            get { return PlatformWebRequest.Instance; }
        }

        IPlatformResource IPlatform.PlatformResource
        {
            get { return PlatformResource.Instance; }
        }

        IPlatformDevice IPlatform.PlatformDevice
        {
            get { return PlatformDevice.Instance; }
        }

        IPlatformStateService IPlatform.PlatformStateService
        {
            get { return PlatformStateService.Instance; }
        }

        IPlatformSecurity IPlatform.PlatformSecurity
        {
            get { return PlatformSecurity.Instance; }
        }
#endregion
    }
}
