// Stand-in for Mono.Android: android.text.style.ForegroundColorSpan, the colour of a span of text.
namespace Android.Text.Style
{
    public class ForegroundColorSpan : Java.Lang.Object
    {
        public ForegroundColorSpan(Android.Graphics.Color color) { ForegroundColor = color; }

        public Android.Graphics.Color ForegroundColor { get; private set; }
    }
}
