// Stand-in for Mono.Android: android.widget.ScrollView; no screen here, so everything in it counts as shown.
using Android.Content;

namespace Android.Widget
{
    public class ScrollView : FrameLayout
    {
        public ScrollView(Context context) : base(context) { }

        public ScrollView(Context context, Android.Util.IAttributeSet attrs) : base(context) { }

        public bool FullScroll(Android.Views.FocusSearchDirection direction) { return true; }
    }
}
