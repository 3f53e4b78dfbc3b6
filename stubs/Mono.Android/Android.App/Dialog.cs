// Stand-in for Mono.Android: android.app.Dialog; showing it only marks it shown.
using Android.Content;

namespace Android.App
{
    public class Dialog : Java.Lang.Object, IDialogInterface
    {
        public Dialog(Context context) { Context = context; }

        public Context Context { get; private set; }

        public bool IsShowing { get; private set; }

        readonly Android.Views.Window window = new Android.Views.Window();

        public Android.Views.Window Window { get { return window; } }

        public virtual void OnWindowAttributesChanged(Android.Views.WindowManagerLayoutParams @params) { }

        bool cancelable = true;

        /// <summary>
        /// Unlike Android, showing calls no OnCreate or OnStart on the dialog; it only marks the
        /// dialog shown, lists its window and raises ShowEvent.
        /// </summary>
        public virtual void Show()
        {
            if (IsShowing)
                return;
            IsShowing = true;
            WindowList.Add(this, Context);
            ShowEvent?.Invoke(this, System.EventArgs.Empty);
        }

        public virtual void Dismiss()
        {
            if (!IsShowing)
                return;
            IsShowing = false;
            WindowList.Remove(this);
            if (dismissListener != null)
                dismissListener.OnDismiss(this);
            DismissEvent?.Invoke(this, System.EventArgs.Empty);
        }

        /// <summary>
        /// The theme is ignored in this stub, unlike Android, which styles the dialog with it.
        /// </summary>
        public Dialog(Context context, int themeResId) : this(context) { }

        Android.Views.View content;
        IDialogInterfaceOnDismissListener dismissListener;
        IDialogInterfaceOnCancelListener cancelListener;

        public event System.EventHandler DismissEvent;

        public event System.EventHandler CancelEvent;

        public event System.EventHandler ShowEvent;

        public string Title { get; private set; }

        internal bool Cancelable { get { return cancelable; } }

        internal Android.Views.View ContentView { get { return content; } }

        public virtual void SetTitle(int titleId) { Title = Context.GetString(titleId); }

        public void SetTitle(string title) { Title = title; }

        public virtual void SetContentView(int layoutResID) { content = Android.Views.LayoutInflater.From(Context).Inflate(layoutResID, null); }

        public virtual void SetContentView(Android.Views.View view) { content = view; }

        public Android.Views.View FindViewById(int id) { return content == null ? null : content.FindViewById(id); }

        public T FindViewById<T>(int id) where T : Android.Views.View { return (T)FindViewById(id); }

        public void SetOnDismissListener(IDialogInterfaceOnDismissListener listener) { dismissListener = listener; }

        public void SetOnCancelListener(IDialogInterfaceOnCancelListener listener) { cancelListener = listener; }

        /// <summary>
        /// An empty body: a touch outside never cancels the dialog here, unlike Android.
        /// </summary>
        public virtual void SetCanceledOnTouchOutside(bool cancel) { }

        // Back on a cancelable dialog: cancelled, then dismissed.
        public virtual void Cancel()
        {
            if (cancelListener != null)
                cancelListener.OnCancel(this);
            CancelEvent?.Invoke(this, System.EventArgs.Empty);
            Dismiss();
        }

        public virtual void OnBackPressed()
        {
            if (cancelable)
                Cancel();
        }

        public virtual void SetCancelable(bool flag) { cancelable = flag; }

        /// <summary>
        /// Any feature is reported as granted here and nothing changes.
        /// </summary>
        public bool RequestWindowFeature(int featureId) { return true; }

        // Hides the dialog's window; it is still the dialog's until dismissed.
        public void Hide() { WindowList.Remove(this); }
    }
}
