// Stand-in for Mono.Android: android.os.Parcel, a bound Java object (no JVM: a handle only).
using System;
using Android.Runtime;

namespace Android.OS
{
    public sealed class Parcel : Java.Lang.Object
    {
        internal Parcel (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
    }
}
