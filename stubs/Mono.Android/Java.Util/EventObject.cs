// Stand-in for Mono.Android: java.util.EventObject, the base of bound event classes.
using System;
using Android.Runtime;

namespace Java.Util
{
    public class EventObject : Java.Lang.Object
    {
        protected EventObject (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
    }
}
