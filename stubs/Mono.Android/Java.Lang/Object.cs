// Stand-in for Mono.Android: Java.Lang.Object, the base of every bound Java type. No JVM: a handle is only a number.
using System;
using Android.Runtime;

namespace Java.Lang
{
    public class Object : IJavaObject, IDisposable
    {
        public Object() { }

        public Object(IntPtr handle, JniHandleOwnership transfer) { Handle = handle; }

        public IntPtr Handle { get; private set; }

        public Class Class { get { return new Class(); } }

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer) { Handle = value; }

        public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }

        protected virtual void Dispose(bool disposing) { }

        protected virtual IntPtr ThresholdClass { get { return IntPtr.Zero; } }

        protected virtual Type ThresholdType { get { return typeof(Object); } }

        // No JVM: only the objects the device itself plays (JavaVM) and the managed objects handed to them stand behind a handle.
        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject { return JavaVM.GetObject<T>(handle); }

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject { return JavaVM.GetObject<T>(handle); }

        public static implicit operator Object(bool value) { return new Boolean(value); }

        public static implicit operator Object(int value) { return new Integer(value); }

        public static implicit operator Object(string value) { return value == null ? null : new String(value); }

        public static explicit operator int(Object value) { return ((Integer)value).IntValue(); }

        // As Xamarin.Android's Convert.ToBoolean: a null object (e.g. a view's Tag never set) is false.
        public static explicit operator bool(Object value) { return value != null && ((Boolean)value).BooleanValue(); }

        public static explicit operator string(Object value) { return value == null ? null : value.ToString(); }
    }
}
