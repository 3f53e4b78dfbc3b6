// Stand-in for Mono.Android: a dictionary backed by a java.util.Map. No JVM: a null handle gives null and back.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Android.Runtime
{
    public class JavaDictionary
    {
        public static IDictionary FromJniHandle (IntPtr handle, JniHandleOwnership transfer) { return null; }
        public static IntPtr ToLocalJniHandle (IDictionary dictionary) { return IntPtr.Zero; }
    }

    public class JavaDictionary<K, V> : JavaDictionary
    {
        public static IntPtr ToLocalJniHandle (IDictionary<K, V> dictionary) { return IntPtr.Zero; }
    }
}
