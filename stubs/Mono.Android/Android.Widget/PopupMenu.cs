// Stand-in for Mono.Android: android.widget.PopupMenu, a menu shown over its anchor view; the host taps its items (see Android.App.WindowList).
using Android.Content;
using Android.Views;

namespace Android.Widget
{
    public class PopupMenu : Java.Lang.Object
    {
        readonly PopupWindow window;
        IOnMenuItemClickListener listener;

        public PopupMenu(Context context, View anchor)
        {
            Anchor = anchor;
            var menu = new Menu(context, item => { Dismiss(); return listener != null && listener.OnMenuItemClick(item); });
            Menu = menu;
            MenuInflater = new MenuInflater(context);
            // The popup is made 0 by 0 here, while Android's PopupMenu sizes its popup to the menu
            // items.
            window = new PopupWindow(menu.View, 0, 0);
        }

        public View Anchor { get; private set; }

        public IMenu Menu { get; private set; }

        public MenuInflater MenuInflater { get; private set; }

        public void SetOnMenuItemClickListener(IOnMenuItemClickListener l) { listener = l; }

        public void Show() { window.ShowAsDropDown(Anchor); }

        public void Dismiss() { window.Dismiss(); }

        public interface IOnMenuItemClickListener : Android.Runtime.IJavaObject
        {
            bool OnMenuItemClick(IMenuItem item);
        }
    }
}
