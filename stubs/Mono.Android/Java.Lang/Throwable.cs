// Stand-in for Mono.Android: java.lang.Throwable, a bound Java exception that is also a .NET exception. No JVM: a handle is only a number.
using System;
using Android.Runtime;

namespace Java.Lang
{
    public class Throwable : System.Exception, IJavaObject
    {
        public Throwable () { }

        public Throwable (string message) : base (message) { }

        public Throwable (IntPtr handle, JniHandleOwnership transfer) { Handle = handle; }

        public IntPtr Handle { get; private set; }

        protected void SetHandle (IntPtr value, JniHandleOwnership transfer) { Handle = value; }

        protected virtual IntPtr ThresholdClass { get { return IntPtr.Zero; } }

        protected virtual Type ThresholdType { get { return typeof (Throwable); } }

        public void PrintStackTrace () { Console.Error.WriteLine (this); }

        public void PrintStackTrace (Java.IO.PrintWriter s) { s.Write (ToString ()); }

        public Throwable Cause { get { return InnerException as Throwable; } }

        public void Dispose () { Dispose (true); GC.SuppressFinalize (this); }

        protected virtual void Dispose (bool disposing) { }
    }
}
