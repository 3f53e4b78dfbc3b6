// Stand-in for Mono.Android: android.widget.PopupWindow, a window over the activity holding a content view; while it
// shows, the device's screen and taps go to it (see Android.App.WindowList).
using Android.Views;

namespace Android.Widget
{
    public class PopupWindow : Java.Lang.Object
    {
        public PopupWindow() { }

        public PopupWindow(Android.Content.Context context) { }

        public bool Touchable { get; set; } = true;

        public int AnimationStyle { get; set; }

        // Shown over the window of the parent view (no positions here).
        public void ShowAtLocation(View parent, GravityFlags gravity, int x, int y) { Show(parent); }

        public PopupWindow(View contentView, int width, int height) : this(contentView, width, height, false) { }

        public PopupWindow(View contentView, int width, int height, bool focusable)
        {
            ContentView = contentView;
            Width = width;
            Height = height;
            Focusable = focusable;
        }

        public View ContentView { get; set; }

        public int Width { get; set; }

        public int Height { get; set; }

        public bool Focusable { get; set; }

        public bool OutsideTouchable { get; set; }

        public bool IsShowing { get; private set; }

        /// <summary>
        /// Does nothing here, unlike Android, which sets it as the window's background.
        /// </summary>
        public void SetBackgroundDrawable(Android.Graphics.Drawables.Drawable background) { }

        public event System.EventHandler DismissEvent;

        public void ShowAsDropDown(View anchor) { Show(anchor); }

        /// <summary>
        /// Ignores xoff and yoff, unlike Android, which shifts the popup by them.
        /// </summary>
        public void ShowAsDropDown(View anchor, int xoff, int yoff) { Show(anchor); }

        void Show(View anchor)
        {
            if (IsShowing)
                return;
            IsShowing = true;
            Android.App.WindowList.Add(this, anchor == null ? null : anchor.Context);
        }

        public void Dismiss()
        {
            if (!IsShowing)
                return;
            IsShowing = false;
            Android.App.WindowList.Remove(this);
            DismissEvent?.Invoke(this, System.EventArgs.Empty);
        }
    }
}
