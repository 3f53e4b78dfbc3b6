// Stand-in for Mono.Android: declares a Service in the app's manifest.
using System;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class ServiceAttribute : Attribute
    {
        public string Label { get; set; }

        public bool Exported { get; set; }

        public bool Enabled { get; set; }

        public string Icon { get; set; }

        public string Permission { get; set; }
    }
}
