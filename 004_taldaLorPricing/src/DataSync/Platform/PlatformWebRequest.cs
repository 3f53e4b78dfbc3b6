/*
 * Sets a timeout on an HttpWebRequest by registering a one-shot thread-pool wait. When the timeout
 * expires with no response yet, the wait aborts the request and runs a callback the caller
 * supplied.
 */
namespace taldaLor.Pricing.DataSync.Platform
{
    using System;
    using System.Net;
    using System.Threading;

    using taldaLor.Pricing.DataSync.Utility;

    internal sealed class PlatformWebRequest : IPlatformWebRequest
    {
        internal static IPlatformWebRequest Instance
        {
            get { return instance; }
        }

        private static PlatformWebRequest instance = new PlatformWebRequest();

        public void SetTimeout(HttpWebRequest webRequest, int timeout, Action callback)
        {
            // The event is never signaled here, so the registered wait can only end by timing out
            // after timeout milliseconds.
            ManualResetEvent allDone = new ManualResetEvent(false);
            Tuple<HttpWebRequest, Action> state = new Tuple<HttpWebRequest, Action>(webRequest, callback);
            // The last argument, true, makes the wait fire once; the request and callback travel
            // to TimeoutCallback as a Tuple state.
            ThreadPool.RegisterWaitForSingleObject(allDone, TimeoutCallback, state, timeout, true);
        }

        /// <summary>
        /// Wait callback that aborts the request and runs the callback on timeout, unless the
        /// request has had its response by then.
        /// </summary>
        private static void TimeoutCallback(object state, bool timedOut)
        {
            try
            {
                if (!timedOut)
                    return;

                var reqState = state as Tuple<HttpWebRequest, Action>;

                if (reqState == null)
                    return;

                if (reqState.Item1 != null && reqState.Item1.HaveResponse)
                    return;

                // Abort runs before the callback, so the callback sees the request already
                // cancelled.
                if (reqState.Item1 != null)
                    reqState.Item1.Abort();

                if (reqState.Item2 != null)
                    reqState.Item2();

            }
            catch (Exception ex)
            {
                Log.Exception(ex, "N/A");
            }
        }


    }
}
