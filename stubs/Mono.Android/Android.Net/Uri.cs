// Stand-in for Mono.Android: android.net.Uri, a parsed URI (its text); a file's URI (file://path) gives its path back.
namespace Android.Net
{
    /// <summary>
    /// Path keeps percent escapes: a space from FromFile stays %20, which Android's Path decodes.
    /// </summary>
    public abstract class Uri : Java.Lang.Object, Android.OS.IParcelable
    {
        public static Uri Parse(string uriString) { return new StringUri(uriString); }

        public static Uri FromFile(Java.IO.File file) { return new StringUri(new System.Uri(System.IO.Path.GetFullPath(file.Path)).AbsoluteUri); }

        public string Path { get { string s = ToString(); return s.StartsWith("file://") ? s.Substring("file://".Length) : new System.Uri(s).AbsolutePath; } }

        public int DescribeContents() { return 0; }

        public void WriteToParcel(Android.OS.Parcel dest, Android.OS.ParcelableWriteFlags flags) { }

        sealed class StringUri : Uri
        {
            readonly string text;

            public StringUri(string text) { this.text = text; }

            public override string ToString() { return text; }
        }
    }
}
