// Stand-in for Mono.Android: android.widget.HorizontalScrollView; no screen here, so everything in it counts as shown.
using Android.Content;

namespace Android.Widget
{
    public class HorizontalScrollView : FrameLayout
    {
        public HorizontalScrollView(Context context) : base(context) { }

        public HorizontalScrollView(Context context, Android.Util.IAttributeSet attrs) : base(context) { }
    }
}
