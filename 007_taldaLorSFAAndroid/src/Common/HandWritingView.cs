/*
 * Provides a signature-style drawing surface. While the finger is down, touch strokes are
 * collected into a Path; on release they are painted into an off-screen bitmap that keeps them
 * between strokes. OnDraw shows that bitmap first and the stroke in progress on top.
 * getCachebBitmap hands the bitmap out so that a caller can save the drawing. The bitmap starts at
 * 400x225, filled with the WhiteSmoke color, and only grows when the view is resized; Clear
 * repaints it without reallocating.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using taldaLor.SFA.Shared.Utility;
using Android.Graphics;
using Android.Util;
using Log = taldaLor.SFA.Shared.Utility.Log;

namespace taldaLor.SFA.Android.Src.Common
{
    class HandWritingView : View
    {
        Paint paint;
        Canvas cacheCanvas;
        /// <summary>
        /// Holds every finished stroke; cacheCanvas draws into it, and OnSizeChanged replaces the
        /// two together.
        /// </summary>
        Bitmap cachebBitmap;
        Path path;
        float cur_x;
        float cur_y;
        /// <summary>
        /// Stroke width in pixels, applied to the paint once in Init.
        /// </summary>
        float strokeWidth = 3;

        public Bitmap getCachebBitmap()
        {
            return cachebBitmap;
        }

        public HandWritingView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            Init();
        }

        private void Init()
        {
            try
            {
                paint = new Paint();
                paint.AntiAlias = true;
                paint.StrokeWidth = strokeWidth;
                paint.SetStyle(Paint.Style.Stroke);
                paint.Color = Color.Black;
                path = new Path();
                cachebBitmap = Bitmap.CreateBitmap(400, 225, Bitmap.Config.Argb8888);
                cacheCanvas = new Canvas(cachebBitmap);
                cacheCanvas.DrawColor(Resources.GetColor(Resource.Color.WhiteSmoke));
            }
            catch (Exception e)
            {
                Log.Exception(e, "N/A");
            }
        }

        public void Clear()
        {
            try
            {
                if (cacheCanvas != null)
                {
                    // Paints the whole bitmap white and then WhiteSmoke, leaving only the
                    // background. The path is left alone, since it is already reset on every Up.
                    paint.Color = Color.White;
                    cacheCanvas.DrawPaint(paint);
                    paint.Color = Color.Black;
                    cacheCanvas.DrawColor(Resources.GetColor(Resource.Color.WhiteSmoke));
                    Invalidate();
                }
            }
            catch (Exception e)
            {
                Log.Exception(e, "N/A");
            }
        }

        protected override void OnDraw(Canvas canvas)
        {
            try
            {
                base.OnDraw(canvas);
                canvas.DrawBitmap(cachebBitmap, 0, 0, null);
                canvas.DrawPath(path, paint);
            }
            catch (Exception e)
            {
                Log.Exception(e, "N/A");
            }
        }

        protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
        {
            try
            {
                base.OnSizeChanged(w, h, oldw, oldh);

                int curW = cachebBitmap != null ? cachebBitmap.Width : 0;
                int curH = cachebBitmap != null ? cachebBitmap.Height : 0;

                // The bitmap never shrinks. If it already covers the new size nothing changes;
                // otherwise each dimension grows to the larger value, so a 400x225 bitmap and a
                // 600x200 view give 600x225, with the old strokes copied to the top-left.
                if (curW >= w && curH >= h) return;

                if (curW < w) curW = w;
                if (curH < h) curH = h;
                Bitmap newBitmap = Bitmap.CreateBitmap(curW, curH, Bitmap.Config.Argb8888);
                Canvas newCanvas = new Canvas();
                newCanvas.SetBitmap(newBitmap);
                newCanvas.DrawColor(Resources.GetColor(Resource.Color.WhiteSmoke));
                if (cachebBitmap != null)
                {
                    newCanvas.DrawBitmap(cachebBitmap, 0, 0, null);
                }
                cachebBitmap = newBitmap;
                cacheCanvas = newCanvas;
            }
            catch (Exception e)
            {
                Log.Exception(e, "N/A");
            }
        }

        public override bool OnTouchEvent(MotionEvent e)
        {
            try
            {
                float x = e.GetX();
                float y = e.GetY();
                switch (e.Action)
                {
                    case MotionEventActions.Down:
                        cur_x = x;
                        cur_y = y;
                        path.MoveTo(cur_x, cur_y);
                        // The control point sits one pixel off and the end point is the touch
                        // point itself, so a tap without movement still leaves a tiny mark when
                        // the path is stroked.
                        path.QuadTo(cur_x + 1, cur_y + 1, x, y);
                        break;
                    case MotionEventActions.Move:
                        // Using the previous point as the control point and the new point as the
                        // end point smooths the line between touch samples.
                        path.QuadTo(cur_x, cur_y, x, y);
                        cur_x = x;
                        cur_y = y;
                        break;
                    case MotionEventActions.Up:
                        // Committing the stroke to the bitmap and resetting the path keeps the
                        // path short, while the stroke stays visible through the bitmap.
                        cacheCanvas.DrawPath(path, paint);
                        path.Reset();
                        break;
                }
                Invalidate();
                // Returning true keeps this view receiving the Move and Up events of the gesture.
                return true;
            }
            catch (Exception ex)
            {
                Log.Exception(ex, "N/A");
                return false;
            }
        }
    }
}
