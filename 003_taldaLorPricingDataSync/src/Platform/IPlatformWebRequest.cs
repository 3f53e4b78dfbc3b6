/*
 * Declares a hook that applies a timeout to an HttpWebRequest and then runs a callback.
 */
using System;
using System.Net;

namespace taldaLor.Pricing.DataSync.Platform
{
    public interface IPlatformWebRequest
    {
        void SetTimeout(HttpWebRequest webRequest, int timeout, Action callback);        
    }
}
