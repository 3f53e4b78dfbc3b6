// Stand-in for Mono.Android: marks the app's Application class (manifest application android:name); the host creates it
// as the app's application context and calls its OnCreate before any activity starts.
using System;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class ApplicationAttribute : Attribute
    {
        public string Label { get; set; }

        public string Icon { get; set; }

        public string Name { get; set; }
    }
}
