/*
 * Plays an animated GIF with Android's Movie class, scaled to the view's measured width. The
 * resource comes from a styled attribute, from SetSrc or from setMovieResource. OnMeasure derives
 * mScale from the width. Each OnDraw computes the time elapsed since mMovieStart, draws that frame
 * and invalidates again until the movie ends. With continuously set, the time wraps and playback
 * loops; otherwise onPlayEnd is called once the time passes the duration. Pausing freezes the
 * current frame, and resuming restarts the clock.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Util;
using Android.Graphics;

namespace taldaLor.SFA.Android
{
    class GIFView : View
    {
        /// <summary>
        /// Fallback used when the Movie reports a duration of 0, so the modulo in
        /// updateAnimationTime never divides by zero.
        /// </summary>
        private static int DEFAULT_MOVIE_DURATION = 1000;
        private int mMovieResourceId;
        private volatile bool mPaused = false;
        private Movie mMovie;
        /// <summary>
        /// Wall-clock start in milliseconds; 0 means not started yet, and setPaused(false) resets
        /// it.
        /// </summary>
        private long mMovieStart;
        private int mCurrentAnimationTime = 0;

        private float mLeft;
        private float mTop;
        private float mScale;
        private int mMeasuredMovieWidth;
        private int mMeasuredMovieHeight;
        bool mVisible = true;
        private bool continuously { get; set; }
        /// <summary>
        /// Called from OnDraw once a non-looping movie has passed its duration.
        /// </summary>
        public Action onPlayEnd;

        public GIFView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            setViewAttributes(context, attrs, defStyleAttr);
            
        }

        public GIFView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            setViewAttributes(context, attrs, 0);
        }

        public GIFView(Context context) : base(context)
        {
        }

        public void SetSrc(int src)
        {
            mMovieResourceId = src;
            // -1 means no resource. Unlike setMovieResource, this does not request a new layout,
            // so the size stays as it was last measured.
            if (mMovieResourceId != -1)
            {
                mMovie = global::Android.Graphics.Movie.DecodeStream(Resources.OpenRawResource(mMovieResourceId));
            }
        }

        void setViewAttributes(Context context, IAttributeSet attrs, int defStyle)
        {
            if (Build.VERSION.SdkInt >= BuildVersionCodes.JellyBean)
            {
                // Gives this view a software layer on API 16 and later, so the Movie draws through
                // a software canvas.
                SetLayerType(LayerType.Software, null);
            }

            // look for custom attribute
            global::Android.Content.Res.TypedArray array = context.ObtainStyledAttributes(attrs, Resource.Styleable.GIFView, defStyle, 2131165314);

            // Index 0 of the GIFView styleable is the GIF resource and index 1 is the looping
            // flag; Recycle must follow the reads.
            mMovieResourceId = array.GetResourceId(0, -1);
            continuously = array.GetBoolean(1, false);
            array.Recycle();
            if (mMovieResourceId != -1)
            {
                mMovie = Movie.DecodeStream(Resources.OpenRawResource(mMovieResourceId));
            }
            // Makes sure OnDraw is called for this view.
            SetWillNotDraw(false);
        }

        /*
         * Set the movie resource and then
         * refresh state
         */
        public void setMovieResource(int movieResId)
        {
            mMovieResourceId = movieResId;
            mMovie = global::Android.Graphics.Movie.DecodeStream(Resources.OpenRawResource(mMovieResourceId));
            RequestLayout();
        }

        /*
         * Set the movie time in ms
         */
        public void setMovieTime(int time)
        {
            // While playing, OnDraw overwrites this time on every frame, so a value set here only
            // holds while paused.
            mCurrentAnimationTime = time;
            Invalidate();
        }

        /*
         *   Set to pause or resume playback
         */
        public void setPaused(bool paused)
        {
            this.mPaused = paused;
            if (!paused)
            {
                // Restarting the clock means resuming plays from time 0 again rather than from the
                // paused frame.
                mMovieStart = new Java.Util.Date().Time;
            }
            Invalidate();
        }

        /*
         *  Query if movie is paused
         */
        public bool isPaused()
        {
            return this.mPaused;
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            if (mMovie != null)
            {
                int movieWidth = mMovie.Width();
                int movieHeight = mMovie.Height();

                /*
                 * Calculate horizontal scaling
                 */
                int measureWidth = View.MeasureSpec.GetSize(widthMeasureSpec);
                float scaleH = (float)movieWidth / measureWidth;

                // Example: a GIF 200 px wide in a 600 px width spec gives scaleH 1/3 and mScale 3,
                // so a GIF 100 px tall is measured 300 px high. The height spec is not used.
                mScale = 1.0f / scaleH;
                mMeasuredMovieWidth = measureWidth;
                mMeasuredMovieHeight = (int)(movieHeight * mScale);

                SetMeasuredDimension(mMeasuredMovieWidth, mMeasuredMovieHeight);
            }
            else
            {
                /*
                 * No movie set, just set minimum available size.
                 */
                SetMeasuredDimension(SuggestedMinimumWidth, SuggestedMinimumHeight);
            }
        }

        protected override void OnDraw(Canvas canvas)
        {
            if (mMovie != null)
            {
                if (!mPaused)
                {
                    updateAnimationTime();
                    drawMovieFrame(canvas);
                    // Once the time passes the duration, no further redraw is requested and the
                    // last frame stays. onPlayEnd then runs on this draw and on any later one.
                    if (mCurrentAnimationTime <= mMovie.Duration())
                        InvalidateView();
                    else
                    {
                        if (onPlayEnd != null)
                            onPlayEnd();
                    }
                }
                else
                {
                    drawMovieFrame(canvas);
                }
            }
        }

        private void InvalidateView()
        {
            if (mVisible)
            {
                    Invalidate();             
            }
        }

        /*
         * Calculate current animation time
         */
        private void updateAnimationTime()
        {
            long now = new Java.Util.Date().Time;

            if (mMovieStart <= 0)
            {// First time
                mMovieStart = now;
            }

            int dur = mMovie.Duration();

            if (dur == 0)
            {
                dur = DEFAULT_MOVIE_DURATION;
            }

            if (continuously)
            {
                // Example: with a duration of 1000 ms and 2500 ms elapsed, the frame time is 500.
                mCurrentAnimationTime = (int)((now - mMovieStart) % dur);
            }
            else
            {
                // Without looping the time keeps growing, and OnDraw compares it with the duration
                // to detect the end.
                mCurrentAnimationTime = (int)(now - mMovieStart);
            }
        }

        /*
         * Draw current GIF frame
         */
        private void drawMovieFrame(Canvas canvas)
        {
            mMovie.SetTime(mCurrentAnimationTime);

            canvas.Save(SaveFlags.Matrix);
            canvas.Scale(mScale, mScale);
            // The offsets are divided by the scale because the canvas is scaled, which keeps them
            // in view pixels; Save and Restore confine the scale to this frame.
            mMovie.Draw(canvas, mLeft / mScale, mTop / mScale);

            canvas.Restore();
        }
    }
}
