// Stand-in for Mono.Android: android.widget.ImageView; no screen, so it only keeps the image it shows (its drawable and resource id).
using Android.Content;
using Android.Views;

namespace Android.Widget
{
    public class ImageView : View
    {
        public ImageView(Context context) : base(context) { }

        public ImageView(Context context, Android.Util.IAttributeSet attrs) : base(context) { }

        public int ImageResource { get; private set; }

        public virtual void SetImageResource(int resId) { ImageResource = resId; }

        public Android.Graphics.Drawables.Drawable Drawable { get; private set; }

        public virtual void SetImageDrawable(Android.Graphics.Drawables.Drawable drawable) { Drawable = drawable; ImageResource = drawable == null ? 0 : drawable.ResourceId; }
    }
}
