// Stand-in for Mono.Android: android.net.Uri, a parsed URI (its text).
namespace Android.Net
{
    public abstract class Uri : Java.Lang.Object
    {
        public static Uri Parse(string uriString) { return new StringUri(uriString); }

        public static Uri FromFile(Java.IO.File file) { return new StringUri(new System.Uri(System.IO.Path.GetFullPath(file.Path)).AbsoluteUri); }

        sealed class StringUri : Uri
        {
            readonly string text;

            public StringUri(string text) { this.text = text; }

            public override string ToString() { return text; }
        }
    }
}
