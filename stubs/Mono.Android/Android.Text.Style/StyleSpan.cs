// Stand-in for Mono.Android: android.text.style.StyleSpan, the style (bold, italic) of a span of text.
namespace Android.Text.Style
{
    public class StyleSpan : Java.Lang.Object
    {
        public StyleSpan(Android.Graphics.TypefaceStyle style) { Style = style; }

        public Android.Graphics.TypefaceStyle Style { get; private set; }
    }
}
