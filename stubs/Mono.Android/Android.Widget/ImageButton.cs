// Stand-in for Mono.Android: android.widget.ImageButton.
using Android.Content;

namespace Android.Widget
{
    public class ImageButton : ImageView
    {
        public ImageButton(Context context) : base(context) { }

        /// <summary>
        /// Ignores attrs, unlike Android, which applies them.
        /// </summary>
        public ImageButton(Context context, Android.Util.IAttributeSet attrs) : base(context) { }
    }
}
