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
            if (handler == null)
                return false;
            handler(this, EventArgs.Empty);
            return true;
        }

        public View FindViewById(int id) { return FindViewTraversal(id); }

        public T FindViewById<T>(int id) where T : View { return (T)FindViewById(id); }

        internal virtual View FindViewTraversal(int id) { return id == Id ? this : null; }
    }
}
