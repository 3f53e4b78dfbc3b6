/*
 * Forwards an online login request to the platform web service, which reports the response through
 * the completed callback.
 */
using System;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.Platform;

namespace taldaLor.SFA.Shared.DAL
{
    public class LoginDAL
    {
        public void OnLineLogin(  LoginRequestInfo request, Action<LoginResponseInfo> completed)
        {
            SFAPlatform.Instance.PlatformWebService.Login(request,completed);
        }
    }
}
