// Stand-in for Mono.Android: android.widget.RelativeLayout, a group of views placed against each other.
using Android.Content;
using Android.Views;

namespace Android.Widget
{
    public class RelativeLayout : ViewGroup
    {
        public RelativeLayout(Context context) : base(context) { }

        /// <summary>
        /// Ignores attrs, unlike Android, which reads layout attributes from them.
        /// </summary>
        public RelativeLayout(Context context, Android.Util.IAttributeSet attrs) : base(context) { }

        public RelativeLayout(Context context, Android.Util.IAttributeSet attrs, int defStyleAttr) : base(context) { }

        protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams() { return new LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent); }

        public new class LayoutParams : ViewGroup.MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }

            public LayoutParams(ViewGroup.LayoutParams source) : base(source) { }
        }
    }
}
