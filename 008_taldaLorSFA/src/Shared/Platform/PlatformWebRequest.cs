/*
 * Gives an HttpWebRequest a timeout: after a delay, if the request still has no response, it is
 * aborted and a callback runs. SetTimeout returns to its caller at the first await, so the check
 * happens later without blocking.
 */
using System;
using System.Net;
using System.Threading.Tasks;
using taldaLor.SFA.Platform;
using taldaLor.SFA.Shared.Utility;

namespace taldaLor.SFA.Shared.Platform
{
    sealed class PlatformWebRequest : IPlatformWebRequest
    {
        private static PlatformWebRequest instance = new PlatformWebRequest();

        internal static IPlatformWebRequest Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// This is async void, so callers cannot await it, and the timeout check runs once the
        /// delay of timeout milliseconds ends.
        /// </summary>
        public async void SetTimeout(HttpWebRequest webRequest, int timeout, Action callback)
        {
            var state = new Tuple<HttpWebRequest, Action>(webRequest, callback);

            await Task.Delay(timeout);

            TimeoutCallback(state, true);
        }

        /// <summary>
        /// Returns early when timedOut is false, when state is not the expected tuple, or when the
        /// request already has a response. Otherwise it aborts the request and then invokes the
        /// callback, which still runs when the request is null. Exceptions are logged.
        /// </summary>
        static void TimeoutCallback(object state, bool timedOut)
        {
            try
            {
                if (!timedOut)
                {
                    return;
                }
                var tuple_state = state as Tuple<HttpWebRequest, Action>;
                if (tuple_state == null)
                {
                    return;
                }
                if (tuple_state.Item1 != null && tuple_state.Item1.HaveResponse)
                {
                    return;
                }
                if (tuple_state.Item1 != null)
                {
                    tuple_state.Item1.Abort();
                }
                if (tuple_state.Item2 != null)
                {
                    tuple_state.Item2();
                }
            }
            catch (System.Exception ex)
            {
                Log.Exception(ex, "N/A");
            }
        }
    }
}
