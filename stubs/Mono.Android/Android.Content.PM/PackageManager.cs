// Stand-in for Mono.Android: android.content.pm.PackageManager; the installed packages are the loaded apps' manifests.
namespace Android.Content.PM
{
    public class PackageManager : Java.Lang.Object
    {
        // No package archives are read here: an archive's info is never found (null, as for a file that is no package).
        public virtual PackageInfo GetPackageArchiveInfo(string archiveFilePath, PackageInfoFlags flags) { return null; }

        public class NameNotFoundException : Java.Lang.Exception
        {
            public NameNotFoundException(string name) : base(name) { }
        }

        internal PackageManager() { }

        public virtual PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags)
        {
            Android.App.LoadedApk apk = Android.App.LoadedApk.Find(packageName);
            if (apk == null)
                throw new NameNotFoundException(packageName);
            return new PackageInfo { PackageName = apk.PackageName, VersionCode = apk.VersionCode, VersionName = apk.VersionName };
        }
    }
}
