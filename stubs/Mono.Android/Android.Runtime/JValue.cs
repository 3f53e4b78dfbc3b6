// Stand-in for Mono.Android: one JNI call argument (an unmanaged struct, so generated code can stackalloc it). An object is held by
// the handle Java knows it by (JavaVM); the device's own classes read the values.
using System;
using System.Runtime.InteropServices;

namespace Android.Runtime
{
    [StructLayout (LayoutKind.Explicit)]
    public struct JValue
    {
        [FieldOffset (0)] bool z;
        [FieldOffset (0)] int i;
        [FieldOffset (0)] long j;
        [FieldOffset (0)] float f;
        [FieldOffset (0)] double d;
        [FieldOffset (0)] IntPtr l;

        public JValue (bool value) : this () { z = value; }
        public JValue (int value) : this () { i = value; }
        public JValue (long value) : this () { j = value; }
        public JValue (float value) : this () { f = value; }
        public JValue (double value) : this () { d = value; }
        public JValue (IntPtr value) : this () { l = value; }
        public JValue (IJavaObject value) : this () { l = JavaVM.HandleOf (value); }

        internal bool Z { get { return z; } }
        internal int I { get { return i; } }
        internal long J { get { return j; } }
        internal IntPtr L { get { return l; } }
    }
}
