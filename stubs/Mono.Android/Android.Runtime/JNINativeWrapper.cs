// Stand-in for Mono.Android: wraps a managed callback for registration with the JVM. No JVM: the delegate is handed back as it is.
using System;

namespace Android.Runtime
{
    public static class JNINativeWrapper
    {
        public static Delegate CreateDelegate (Delegate dlg) { return dlg; }
    }
}
