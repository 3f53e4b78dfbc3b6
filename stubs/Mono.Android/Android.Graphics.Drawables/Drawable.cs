// Stand-in for Mono.Android: android.graphics.drawables.Drawable, an image resource with its bounds (no pixels here).
namespace Android.Graphics.Drawables
{
    public class Drawable : Java.Lang.Object
    {
        public Drawable() { }

        internal Drawable(int resourceId) { ResourceId = resourceId; }

        // The Resource.Drawable id it was loaded from, 0 for none.
        internal int ResourceId { get; private set; }

        public Rect Bounds { get; private set; } = new Rect();

        // No pixels here: no intrinsic size.
        public virtual int IntrinsicWidth { get { return 0; } }

        public virtual int IntrinsicHeight { get { return 0; } }

        public void SetBounds(int left, int top, int right, int bottom) { Bounds = new Rect { Left = left, Top = top, Right = right, Bottom = bottom }; }

        // A drawable of the stream's image (a bitmap of its bytes), or null when the stream is empty.
        public static Drawable CreateFromStream(System.IO.Stream @is, string srcName)
        {
            Bitmap bitmap = @is == null ? null : BitmapFactory.DecodeStream(@is, null, null);
            return bitmap == null ? null : new BitmapDrawable(bitmap);
        }
    }
}
