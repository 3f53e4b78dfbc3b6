/*
 * Holds the key names for the service and sync host, port and path settings. SetTimeOut applies a
 * fixed 120000 timeout to a web request through the platform request wrapper and passes the
 * caller's callback along.
 */
using System;
using System.Net;
using taldaLor.SFA.Shared.Platform;

namespace taldaLor.SFA.Shared.Utility
{
    public class ServiceSharedHelper
    {
        public const string serviceHostKey = "SERVICE_HOST";

        public const string servicePortKey = "SERVICE_PORT";

        public const string servicePathKey = "SERVICE_PATH";

        public const string syncHostKey = "SYNC_HOST";

        public const string syncPortKey = "SYNC_PORT";

        public const string syncPathKey = "SYNC_PATH";

        public void SetTimeOut(HttpWebRequest request, Action callback)
        {
            SFAPlatform.Instance.PlatformWebRequest.SetTimeout(request, 120000, callback);
        }
    }
}
