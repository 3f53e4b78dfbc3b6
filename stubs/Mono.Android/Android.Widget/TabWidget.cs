// Stand-in for Mono.Android: android.widget.TabWidget, the row of a TabHost's tab indicators.
using Android.Content;
using Android.Views;

namespace Android.Widget
{
    public class TabWidget : LinearLayout
    {
        public TabWidget(Context context) : base(context) { }

        public TabWidget(Context context, Android.Util.IAttributeSet attrs) : base(context) { }

        public int TabCount { get { return ChildCount; } }

        public View GetChildTabViewAt(int index) { return GetChildAt(index); }
    }
}
