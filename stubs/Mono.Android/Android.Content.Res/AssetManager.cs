// Stand-in for Mono.Android: android.content.res.AssetManager, the app's Assets/ files (embedded in its assembly as "Assets/<name>").
using System.IO;

namespace Android.Content.Res
{
    public sealed class AssetManager : Java.Lang.Object
    {
        readonly Android.App.LoadedApk apk;

        internal AssetManager(Android.App.LoadedApk apk) { this.apk = apk; }

        public Stream Open(string fileName)
        {
            Stream s = apk.OpenEmbedded("Assets/" + fileName);
            if (s == null)
                throw new Java.IO.FileNotFoundException(fileName);
            return s;
        }
    }
}
