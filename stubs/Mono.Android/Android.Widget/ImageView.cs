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

        /// <summary>
        /// Leaves Drawable as it was, unlike Android, where the view then holds the resource's
        /// drawable.
        /// </summary>
        public virtual void SetImageResource(int resId) { ImageResource = resId; }

        public Android.Graphics.Drawables.Drawable Drawable { get; private set; }

        public virtual void SetImageDrawable(Android.Graphics.Drawables.Drawable drawable) { Drawable = drawable; ImageResource = drawable == null ? 0 : drawable.ResourceId; }

        public Android.Graphics.Bitmap Bitmap { get; private set; }

        /// <summary>
        /// Leaves Drawable as it was, unlike Android, which wraps the bitmap in a drawable.
        /// </summary>
        public virtual void SetImageBitmap(Android.Graphics.Bitmap bm) { Bitmap = bm; }

        /// <summary>
        /// Null until set here, unlike Android, whose default is FitCenter.
        /// </summary>
        ScaleType scaleType;

        public void SetScaleType(ScaleType scaleType) { this.scaleType = scaleType; }

        public ScaleType GetScaleType() { return scaleType; }

        public sealed class ScaleType : Java.Lang.Object
        {
            ScaleType() { }

            public static readonly ScaleType FitXy = new ScaleType();

            public static readonly ScaleType FitCenter = new ScaleType();

            public static readonly ScaleType CenterCrop = new ScaleType();

            public static readonly ScaleType CenterInside = new ScaleType();

            public static readonly ScaleType Center = new ScaleType();
        }
    }
}
