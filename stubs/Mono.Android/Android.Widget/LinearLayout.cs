// Stand-in for Mono.Android: android.widget.LinearLayout, a group of views in a row or column.
using Android.Content;
using Android.Views;

namespace Android.Widget
{
    public class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context) : base(context) { }

        public Orientation Orientation { get; set; }

        public GravityFlags Gravity { get; private set; }

        public void SetGravity(GravityFlags gravity) { Gravity = gravity; }

        /// <summary>
        /// Ignores attrs, unlike Android, which applies them.
        /// </summary>
        public LinearLayout(Context context, Android.Util.IAttributeSet attrs) : base(context) { }

        public LinearLayout(Context context, Android.Util.IAttributeSet attrs, int defStyleAttr) : base(context) { }

        /// <summary>
        /// Wrap-content both ways even when vertical, unlike Android, which gives a vertical layout
        /// match-parent width.
        /// </summary>
        protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams() { return new LayoutParams(WrapContentSize, WrapContentSize); }

        const int WrapContentSize = ViewGroup.LayoutParams.WrapContent;

        public new class LayoutParams : ViewGroup.MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }

            public LayoutParams(int width, int height, float weight) : base(width, height) { Weight = weight; }

            public LayoutParams(ViewGroup.LayoutParams source) : base(source) { }

            public float Weight { get; set; }

            public GravityFlags Gravity { get; set; }
        }
    }
}
