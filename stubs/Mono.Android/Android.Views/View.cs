// Stand-in for Mono.Android: android.view.View, with its id, enabled state and click event.
using System;
using Android.Content;

namespace Android.Views
{
    public class View : Java.Lang.Object
    {
        public View(Context context) { Context = context; }

        public Context Context { get; private set; }

        public virtual int Id { get; set; }

        public virtual bool Enabled { get; set; } = true;

        public event EventHandler Click;

        // As on Android, runs the click listener whether or not the view is enabled; a user's tap reaches enabled views only.
        public virtual bool PerformClick()
        {
            EventHandler handler = Click;
            if (handler == null && clickListener == null)
                return false;
            if (handler != null)
                handler(this, EventArgs.Empty);
            if (clickListener != null)
                clickListener.OnClick(this);
            return true;
        }

        public View FindViewById(int id) { return FindViewTraversal(id); }

        public T FindViewById<T>(int id) where T : View { return (T)FindViewById(id); }

        internal virtual View FindViewTraversal(int id) { return id == Id ? this : null; }

        public View(Context context, Android.Util.IAttributeSet attrs) : this(context) { }

        public View(Context context, Android.Util.IAttributeSet attrs, int defStyle) : this(context) { }

        public virtual ViewStates Visibility { get; set; } = ViewStates.Visible;

        public virtual Java.Lang.Object Tag { get; set; }

        public virtual bool Clickable { get; set; } = true;

        public virtual bool Focusable { get; set; }

        public virtual bool FocusableInTouchMode { get; set; }

        public bool IsFocused { get; internal set; }

        public virtual ViewGroup.LayoutParams LayoutParameters { get; set; }

        public ViewGroup Parent { get; internal set; }

        public Android.Content.Res.Resources Resources { get { return Context.Resources; } }

        // Shown when it and every parent up to its window are visible.
        public bool IsShown { get { return Visibility == ViewStates.Visible && (Parent == null || Parent.IsShown); } }

        // Moves the focus of the view's tree to this view.
        public bool RequestFocus()
        {
            View root = this;
            while (root.Parent != null)
                root = root.Parent;
            root.ClearFocusTraversal();
            IsFocused = true;
            OnFocusChangeListener?.OnFocusChange(this, true);
            return true;
        }

        internal virtual void ClearFocusTraversal()
        {
            bool had = IsFocused;
            IsFocused = false;
            if (had)
                OnFocusChangeListener?.OnFocusChange(this, false);
        }

        public void SetTag(int key, Java.Lang.Object tag) { (keyedTags ?? (keyedTags = new System.Collections.Generic.Dictionary<int, Java.Lang.Object>()))[key] = tag; }

        public Java.Lang.Object GetTag(int key) { return keyedTags != null && keyedTags.TryGetValue(key, out Java.Lang.Object tag) ? tag : null; }

        System.Collections.Generic.Dictionary<int, Java.Lang.Object> keyedTags;

        IOnClickListener clickListener;

        public interface IOnClickListener : Android.Runtime.IJavaObject
        {
            void OnClick(View v);
        }

        public virtual void SetOnClickListener(IOnClickListener l) { clickListener = l; }

        public bool HasOnClickListeners { get { return Click != null || clickListener != null; } }

        public virtual void SetBackgroundResource(int resid) { }

        public virtual void SetBackgroundColor(Android.Graphics.Color color) { }

        public Android.Graphics.Drawables.Drawable Background { get; set; }

        // No layout pass here: a view has no size (0) and its padding is only kept.
        public int Width { get { return 0; } }

        public int Height { get { return 0; } }

        public int PaddingLeft { get; private set; }

        public int PaddingTop { get; private set; }

        public int PaddingRight { get; private set; }

        public int PaddingBottom { get; private set; }

        public virtual void SetPadding(int left, int top, int right, int bottom)
        {
            PaddingLeft = left;
            PaddingTop = top;
            PaddingRight = right;
            PaddingBottom = bottom;
        }

        // No screen here: measuring and drawing happen only when the app's own code asks for them.
        public void Measure(int widthMeasureSpec, int heightMeasureSpec) { OnMeasure(widthMeasureSpec, heightMeasureSpec); }

        protected virtual void OnMeasure(int widthMeasureSpec, int heightMeasureSpec) { SetMeasuredDimension(SuggestedMinimumWidth, SuggestedMinimumHeight); }

        protected void SetMeasuredDimension(int measuredWidth, int measuredHeight)
        {
            MeasuredWidth = measuredWidth;
            MeasuredHeight = measuredHeight;
        }

        public int MeasuredWidth { get; private set; }

        public int MeasuredHeight { get; private set; }

        protected int SuggestedMinimumWidth { get { return 0; } }

        protected int SuggestedMinimumHeight { get { return 0; } }

        protected virtual void OnDraw(Android.Graphics.Canvas canvas) { }

        public void Invalidate() { }

        public void RequestLayout() { }

        public virtual void SetLayerType(LayerType layerType, Android.Graphics.Paint paint) { }

        public void SetWillNotDraw(bool willNotDraw) { }

        public virtual bool DispatchKeyEvent(KeyEvent e) { return false; }

        public static class MeasureSpec
        {
            public static int GetSize(int measureSpec) { return measureSpec & 0x3fffffff; }

            public static int MakeMeasureSpec(int size, MeasureSpecMode mode) { return (size & 0x3fffffff) | (int)mode; }
        }

        public event EventHandler<LongClickEventArgs> LongClick;

        public virtual bool PerformLongClick()
        {
            EventHandler<LongClickEventArgs> handler = LongClick;
            if (handler == null)
                return false;
            var e = new LongClickEventArgs(true);
            handler(this, e);
            return e.Handled;
        }

        public class LongClickEventArgs : EventArgs
        {
            public LongClickEventArgs(bool handled) { Handled = handled; }

            public bool Handled { get; set; }
        }

        public interface IOnFocusChangeListener : Android.Runtime.IJavaObject
        {
            void OnFocusChange(View v, bool hasFocus);
        }

        public IOnFocusChangeListener OnFocusChangeListener { get; set; }

        public bool HasFocus { get { return IsFocused; } }

        public void SetBackgroundDrawable(Android.Graphics.Drawables.Drawable d) { Background = d; }

        // The view, or one inside it, whose tag equals this one (as Java's equals).
        public View FindViewWithTag(Java.Lang.Object tag) { return tag == null ? null : FindViewWithTagTraversal(tag); }

        internal virtual View FindViewWithTagTraversal(Java.Lang.Object tag) { return tag.Equals(Tag) ? this : null; }

        public virtual void RefreshDrawableState() { }

        public void ClearFocus() { ClearFocusTraversal(); }

        sealed class Token : Java.Lang.Object, Android.OS.IBinder
        {
            public View Root;
        }

        // The window the view is in (here named by the view at the top of its tree).
        public Android.OS.IBinder WindowToken
        {
            get
            {
                View root = this;
                while (root.Parent != null)
                    root = root.Parent;
                return new Token { Root = root };
            }
        }

        public bool Selected { get; set; }

        public interface IOnTouchListener : Android.Runtime.IJavaObject
        {
            bool OnTouch(View v, MotionEvent e);
        }

        IOnTouchListener touchListener;

        public void SetOnTouchListener(IOnTouchListener l) { touchListener = l; }

        public event EventHandler<TouchEventArgs> Touch;

        public class TouchEventArgs : EventArgs
        {
            public TouchEventArgs(bool handled, MotionEvent e) { Handled = handled; Event = e; }

            public bool Handled { get; set; }

            public MotionEvent Event { get; private set; }
        }

        // A touch reaches the touch listener first, then the Touch event, as on Android.
        public virtual bool DispatchTouchEvent(MotionEvent e)
        {
            if (touchListener != null && touchListener.OnTouch(this, e))
                return true;
            EventHandler<TouchEventArgs> handler = Touch;
            if (handler == null)
                return false;
            var args = new TouchEventArgs(true, e);
            handler(this, args);
            return args.Handled;
        }

        public bool RequestFocusFromTouch() { return RequestFocus(); }

        public float Alpha { get; set; } = 1;
    }
}
