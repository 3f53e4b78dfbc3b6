// Stand-in for Mono.Android: android.text.style.ImageSpan, an image drawn in place of a span of text.
namespace Android.Text.Style
{
    public class ImageSpan : Java.Lang.Object
    {
        public ImageSpan(Android.Graphics.Drawables.Drawable drawable) { Drawable = drawable; }

        public Android.Graphics.Drawables.Drawable Drawable { get; private set; }
    }
}
