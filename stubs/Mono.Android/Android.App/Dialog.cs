// Stand-in for Mono.Android: android.app.Dialog; showing it only marks it shown.
using Android.Content;

namespace Android.App
{
    public class Dialog : Java.Lang.Object
    {
        public Dialog(Context context) { Context = context; }

        public Context Context { get; private set; }

        public bool IsShowing { get; private set; }

        bool cancelable = true;

        public virtual void Show() { IsShowing = true; }

        public virtual void Dismiss() { IsShowing = false; }

        public virtual void SetCancelable(bool flag) { cancelable = flag; }
    }
}
