// Stand-in for Square.OkHttp: com.squareup.okhttp.MediaType (the content type text).
namespace Square.OkHttp
{
    public sealed class MediaType : Java.Lang.Object
    {
        readonly string text;

        MediaType(string text) { this.text = text; }

        public static MediaType Parse(string text) { return new MediaType(text); }

        public override string ToString() { return text; }
    }
}
