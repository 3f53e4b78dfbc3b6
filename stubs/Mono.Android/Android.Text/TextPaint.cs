// Stand-in for Mono.Android: android.text.TextPaint, the paint a span of text is drawn with.
namespace Android.Text
{
    public class TextPaint : Android.Graphics.Paint
    {
    }
}
