// Stand-in for Mono.Android: android.graphics.drawables.BitmapDrawable, a drawable of a bitmap (none: an empty one).
namespace Android.Graphics.Drawables
{
    public class BitmapDrawable : Drawable
    {
        public BitmapDrawable() { }

        public BitmapDrawable(Bitmap bitmap) { Bitmap = bitmap; }

        public Bitmap Bitmap { get; private set; }
    }
}
