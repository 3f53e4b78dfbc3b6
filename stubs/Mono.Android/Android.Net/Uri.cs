// Stand-in for Mono.Android: android.net.Uri, a parsed URI (its text).
namespace Android.Net
{
    public abstract class Uri : Java.Lang.Object
    {
        public static Uri Parse(string uriString) { return new StringUri(uriString); }

        sealed class StringUri : Uri
        {
            readonly string text;

            public StringUri(string text) { this.text = text; }

            public override string ToString() { return text; }
        }
    }
}
