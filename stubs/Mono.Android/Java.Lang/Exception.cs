// Stand-in for Mono.Android: java.lang.Exception.
using System;
using Android.Runtime;

namespace Java.Lang
{
    public class Exception : Throwable
    {
        public Exception () { }

        public Exception (string message) : base (message) { }

        /// <summary>
        /// Transfer is ignored: the handle is only stored.
        /// </summary>
        public Exception (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
    }
}
