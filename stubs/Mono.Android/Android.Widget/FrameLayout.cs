// Stand-in for Mono.Android: android.widget.FrameLayout, views stacked on each other.
using Android.Content;
using Android.Views;

namespace Android.Widget
{
    public class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context) : base(context) { }

        public FrameLayout(Context context, Android.Util.IAttributeSet attrs) : base(context) { }
    }
}
