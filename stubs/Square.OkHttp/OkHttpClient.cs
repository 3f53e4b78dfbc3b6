// Stand-in for Square.OkHttp: com.squareup.okhttp.OkHttpClient, its connect timeout and its application interceptors.
using System;
using System.Collections.Generic;
using Java.Util.Concurrent;

namespace Square.OkHttp
{
    public class OkHttpClient : Java.Lang.Object
    {
        readonly List<IInterceptor> interceptors = new List<IInterceptor>();

        internal TimeSpan ConnectTimeout = TimeSpan.FromSeconds(10);

        public void SetConnectTimeout(long timeout, TimeUnit unit)
        {
            // No check on the value is made here, so a negative timeout is accepted, where
            // OkHttp's client throws IllegalArgumentException for it.
            ConnectTimeout = TimeSpan.FromMilliseconds(unit.ToMillis(timeout));
        }

        public IList<IInterceptor> Interceptors() { return interceptors; }

        public Call NewCall(Request request) { return new Call(this, request); }
    }
}
