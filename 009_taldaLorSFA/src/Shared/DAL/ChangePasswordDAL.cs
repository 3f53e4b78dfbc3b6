/*
 * Sends a change-password request to the platform web service. The response is handed to the
 * completed callback rather than returned.
 */
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.Platform;
using System;

namespace taldaLor.SFA.Shared.DAL
{
    public class ChangePasswordDAL
    {
        #region ChangePassword

        public void ChangePassword(ChangePasswordRequestInfo request, Action<ChangePasswordResponseInfo> completed)
        {
            SFAPlatform.Instance.PlatformWebService.ChangePassword(request, completed);
        }

        #endregion
    }
}
