// Stand-in for Mono.Android: declares an Activity in the app's manifest.
using System;

namespace Android.App
{
    /// <summary>
    /// Holds only these properties, unlike Mono.Android's ActivityAttribute, which also has Theme,
    /// Exported and others.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }

        public bool MainLauncher { get; set; }

        public string Icon { get; set; }

        public string Name { get; set; }

        public Android.Content.PM.ScreenOrientation ScreenOrientation { get; set; }

        public Android.Content.PM.ConfigChanges ConfigurationChanges { get; set; }

        public Android.Content.PM.LaunchMode LaunchMode { get; set; }

        public bool HardwareAccelerated { get; set; }
    }
}
