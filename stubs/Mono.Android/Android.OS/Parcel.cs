// Stand-in for Mono.Android: android.os.Parcel, a bound Java object (no JVM: a handle only).
using System;
using Android.Runtime;

namespace Android.OS
{
    public sealed class Parcel : Java.Lang.Object
    {
        internal Parcel (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

        // The values written, read back in the same order.
        readonly System.Collections.Generic.Queue<object> values = new System.Collections.Generic.Queue<object>();

        public Parcel () { }

        public void WriteString (string val) { values.Enqueue (val); }

        public string ReadString () { return (string)values.Dequeue (); }

        public void WriteLong (long val) { values.Enqueue (val); }

        public long ReadLong () { return (long)values.Dequeue (); }
    }
}
