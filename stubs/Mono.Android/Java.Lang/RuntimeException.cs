// Stand-in for Mono.Android: java.lang.RuntimeException.
using System;
using Android.Runtime;

namespace Java.Lang
{
    public class RuntimeException : Exception
    {
        public RuntimeException () { }

        public RuntimeException (string message) : base (message) { }

        /// <summary>
        /// Transfer is ignored here too.
        /// </summary>
        public RuntimeException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
    }
}
