// Stand-in for Mono.Android: android.content.res.Resources (the app's resources).
namespace Android.Content.Res
{
    public class Resources : Java.Lang.Object
    {
        readonly Android.App.LoadedApk apk;

        internal Resources(Android.App.LoadedApk apk) { this.apk = apk; }

        /// <summary>The id of Resource.&lt;defType&gt;.&lt;name&gt; in the app of package defPackage (else this app); 0 when there is none.</summary>
        public int GetIdentifier(string name, string defType, string defPackage)
        {
            Android.App.LoadedApk app = Android.App.LoadedApk.Find(defPackage) ?? apk;
            return app.GetIdentifier(defType, name);
        }

        /// <summary>The text of the string resource with this id, from the app's Resources/values/strings.xml.</summary>
        public string GetString(int id)
        {
            string text = apk.GetString(id);
            if (text == null)
                throw new Java.Lang.RuntimeException("String resource ID #0x" + id.ToString("x"));
            return text;
        }
    }
}
