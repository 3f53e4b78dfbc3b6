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

        /// <summary>A dimension of Resources/values/dimens.xml in pixels (a screen of density 1: 1dp = 1sp = 1px).</summary>
        public float GetDimension(int id)
        {
            string text = apk.GetValue("Dimension", "dimens.xml", "dimen", id);
            if (text == null)
                throw new Java.Lang.RuntimeException("Dimension resource ID #0x" + id.ToString("x"));
            return ParseDimension(text);
        }

        internal static float ParseDimension(string text)
        {
            return float.Parse(text.TrimEnd('d', 'i', 'p', 's', 'x', 'm', 't'), System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>A colour of Resources/values/colors.xml.</summary>
        public Android.Graphics.Color GetColor(int id)
        {
            string text = apk.GetValue("Color", "colors.xml", "color", id);
            if (text == null)
                throw new Java.Lang.RuntimeException("Color resource ID #0x" + id.ToString("x"));
            return Android.Graphics.Color.ParseColor(text);
        }

        /// <summary>The drawable of Resource.Drawable (or Resource.Mipmap) with this id (no pixels here).</summary>
        public Android.Graphics.Drawables.Drawable GetDrawable(int id)
        {
            if (apk.ResourceName("Drawable", id) == null && apk.ResourceName("Mipmap", id) == null)
                throw new Java.Lang.RuntimeException("Drawable resource ID #0x" + id.ToString("x"));
            return new Android.Graphics.Drawables.Drawable(id);
        }

        /// <summary>The raw resource with this id; the app embeds no raw files, so the stream is empty.</summary>
        public System.IO.Stream OpenRawResource(int id) { return new System.IO.MemoryStream(); }
    }
}
