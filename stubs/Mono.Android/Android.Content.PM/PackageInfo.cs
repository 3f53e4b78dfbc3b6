// Stand-in for Mono.Android: android.content.pm.PackageInfo, read from an app's AndroidManifest.xml.
namespace Android.Content.PM
{
    public class PackageInfo : Java.Lang.Object
    {
        public string PackageName { get; set; }

        public int VersionCode { get; set; }

        public string VersionName { get; set; }
    }
}
