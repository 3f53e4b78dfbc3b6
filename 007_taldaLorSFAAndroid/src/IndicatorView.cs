/*
 * Draws a row of page dots for a ViewPager: the current page is a larger dot in inCheckColor and
 * the others are smaller dots in offCheckColor. The caller sets pager and calls select when the
 * page changes. OnMeasure sizes the view from the adapter count, and OnDraw lays the dots out from
 * left to right. Margin, radius and colors come from the menu_indicator attributes, while
 * selectRadius always comes from a dimension resource.
 */
using System;
using Android.Graphics;
using Android.Util;
using Android.Content;
using Android.Views;
using Android.Support.V4.View;
using taldaLor.SFA.Shared.Utility;
using Log = taldaLor.SFA.Shared.Utility.Log;

namespace taldaLor.SFA.Android
{
    class IndicatorView : View
    {
        Paint paint;
        public ViewPager pager;

        int selectedIndex;
        Color inCheckColor; //选中颜色
        Color offCheckColor;//未选中颜色
        int width;

        /// <summary>
        /// Default sizes in pixels, kept when the view is built without attributes.
        /// </summary>
        int margin = 20;
        int radius = 7;
        int selectRadius = 10;

        public IndicatorView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, 2130772122)
        {
            try
            {
                paint = new Paint(PaintFlags.AntiAlias);
                setAttrbute(context, attrs);
            }
            catch (Exception e)
            {
                Log.Exception(e, "N/A");
            }
        }

        public IndicatorView(Context context, IAttributeSet attrs) : base(context, attrs, 2130772122)
        {
            try
            {
                paint = new Paint(PaintFlags.AntiAlias);
                setAttrbute(context, attrs);
            }
            catch (Exception e)
            {
                Log.Exception(e, "N/A");
            }
        }

        public IndicatorView(Context context) : base(context, null, 2130772122)
        {
            try
            {
                setAttrbute(context, null);
                // With null attributes setAttrbute changes nothing, so the default sizes stay and
                // both colors are left unset.
                paint = new Paint(PaintFlags.AntiAlias);
            }
            catch (Exception e)
            {
                Log.Exception(e, "N/A");
            }
        }

        private void setAttrbute(Context context, IAttributeSet attrs)
        {
            if (attrs != null)
            {
                global::Android.Content.Res.TypedArray array = context.ObtainStyledAttributes(attrs, Resource.Styleable.menu_indicator);

                // The indices follow the menu_indicator styleable: 0 is the margin, 1 the radius,
                // 2 the unselected color and 3 the selected color; the fallbacks come from
                // dimension and color resources.
                margin = (int)array.GetDimension(0, Resources.GetDimension(Resource.Dimension.indicatorMargin_normal));
                radius = (int)array.GetDimension(1, Resources.GetDimension(Resource.Dimension.indicatorRadius));
                inCheckColor = array.GetColor(3, Resources.GetColor(Resource.Color.red));
                offCheckColor = array.GetColor(2, Resources.GetColor(Resource.Color.whitesmoke));
            selectRadius = (int)Resources.GetDimension(Resource.Dimension.indicatorRadius_select);
        }
    }

        protected override void OnDraw(Canvas canvas)
        {
            try
            {
                base.OnDraw(canvas);

                if (pager == null)
                {
                    return;
                }
                // If the adapter is null here, the access throws and the catch below logs the
                // exception.
                int size = pager.Adapter.Count;

                paint.Color = offCheckColor;
                // left tracks the right edge of the last dot drawn: each dot adds margin plus its
                // radius to reach its center, then its radius again to reach its edge. Example:
                // margin 20, radius 7, selectRadius 10 and three pages with page 1 selected give
                // centers at 7, 44 and 81 and a right edge at 88.
                int left = 0;
                for (int i = 0; i < size; i++)
                {
                    if (i != selectedIndex)
                    {
                        if (i == 0)
                        {
                            left = radius;
                        }
                        else
                        {
                            left += margin + radius;
                        }
                        // Every center sits at y = selectRadius, so the smaller dots are centered
                        // vertically in the view's height.
                        canvas.DrawCircle(left, selectRadius, radius, paint);
                        left += radius;
                    }
                    else
                    {
                        if (i == 0)
                        {
                            left = selectRadius;
                        }
                        else
                        {
                            left += margin + selectRadius;
                        }
                        paint.Color = inCheckColor;
                        canvas.DrawCircle(left, selectRadius, selectRadius, paint);
                        left += selectRadius;
                        // The color is set back after the selected dot so that later dots use the
                        // unselected color.
                        paint.Color = offCheckColor;
                    }
                }
            }
            catch (Exception e)
            {
                Log.Exception(e, "N/A");
            }
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            try
            {
                if (pager == null || pager.Adapter == null)
                {
                    SetMeasuredDimension(0, selectRadius * 2);
                    return;
                }
                // Adds up one selected dot and Count-1 unselected dots with margins between them.
                // Example: three pages with margin 20, radius 7 and selectRadius 10 give 1*34 + 40
                // + 14 = 88, the same right edge that OnDraw reaches; one page gives 20, the
                // selected dot's diameter.
                width = (pager.Adapter.Count - 2) * (margin + 2 * radius)
                        + (margin + 2 * selectRadius) + 2 * radius;
                SetMeasuredDimension(width, selectRadius * 2);
            }
            catch (Exception e)
            {
                Log.Exception(e, "N/A");
            }
        }

        public void select(int index)
        {
            // An index outside 0..Count-1 leaves every dot drawn as unselected.
            selectedIndex = index;
            Invalidate();
        }
    }
}
