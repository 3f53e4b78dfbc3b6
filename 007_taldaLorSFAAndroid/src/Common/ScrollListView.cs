/*
 * A ListView that measures itself at the full height of its rows instead of being limited by the
 * height it is offered.
 */
using System;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace taldaLor.SFA.Android.Src.Common
{
    public class ScrollListView : ListView 
    {
        public ScrollListView(Context context) : base(context) { }

        public ScrollListView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public ScrollListView(Context context, IAttributeSet attrs, int defStyle)  : base(context, attrs, defStyle) { }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            // The top two bits of a MeasureSpec hold the mode, so MaxValue >> 2 is the largest
            // size that fits, and AtMost with this size lets the list report its full height.
            int expandSpec = MeasureSpec.MakeMeasureSpec(Int32.MaxValue >> 2, MeasureSpecMode.AtMost);
            base.OnMeasure(widthMeasureSpec, expandSpec);
        }
    }
}
