// Stand-in for Mono.Android: android.text.style.RelativeSizeSpan, a span of text drawn at a proportion of the text size.
namespace Android.Text.Style
{
    public class RelativeSizeSpan : Java.Lang.Object
    {
        public RelativeSizeSpan(float proportion) { SizeChange = proportion; }

        public float SizeChange { get; private set; }
    }
}
