// Stand-in for Mono.Android: android.widget.ListView, a column of rows from a list adapter.
using Android.Content;

namespace Android.Widget
{
    public class ListView : AbsListView
    {
        public ListView(Context context) : base(context) { }

        public ListView(Context context, Android.Util.IAttributeSet attrs) : base(context) { }

        public ListView(Context context, Android.Util.IAttributeSet attrs, int defStyle) : base(context) { }

        public int DividerHeight { get; set; }
    }
}
