// Stand-in for Mono.Android: a list backed by a Java array. No JVM: a null handle gives null and back.
using System;
using System.Collections.Generic;

namespace Android.Runtime
{
    public sealed class JavaArray<T>
    {
        public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) { return null; }
        public static IntPtr ToLocalJniHandle (IList<T> value) { return IntPtr.Zero; }
    }
}
