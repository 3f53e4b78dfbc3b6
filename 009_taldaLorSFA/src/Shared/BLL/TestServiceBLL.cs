/*
 * Tests a service connection through the platform web service. An empty or null request URL is
 * first replaced by LoginBLL.GetLoginUrl(). The result comes back through TestConnectCompleted,
 * not as a return value.
 */
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.Platform;
using static taldaLor.SFA.Shared.Utility.App;
using System;

namespace taldaLor.SFA.Shared.BLL
{
    public class TestServiceBLL
    {
        /// <summary>
        /// 验证服务
        /// </summary>
        /// <param name="request"></param>
        /// <param name="TestConnectCompleted"></param>
        public void TestService(TestServieRequestInfo request,Action<TestServiceResponseInfo> TestConnectCompleted)
        {
            if (string.IsNullOrEmpty(request.url))
                request.url = LoginBLL.GetLoginUrl();
            SFAPlatform.Instance.PlatformWebService.TestService(request, TestConnectCompleted);
        }
    }
}
