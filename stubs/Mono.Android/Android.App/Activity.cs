// Stand-in for Mono.Android: android.app.Activity, started by Instrumentation on the main thread; its content view is
// inflated from the app's own layout file.
using Android.Content;
using Android.OS;
using Android.Views;

namespace Android.App
{
    public class Activity : Context
    {
        View content;

        public Activity() { }

        protected Activity(System.IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) { SetHandle(javaReference, transfer); }

        public virtual Intent Intent { get; set; }

        public LayoutInflater LayoutInflater { get { return new LayoutInflater(this); } }

        FragmentManager fragmentManager;

        public FragmentManager FragmentManager { get { return fragmentManager ?? (fragmentManager = new FragmentManager(this)); } }

        /// <summary>
        /// These lifecycle bodies are empty and nothing checks that overrides call them; Android
        /// throws SuperNotCalledException when an override of OnCreate, OnStart, OnResume and the
        /// like skips its base call.
        /// </summary>
        protected virtual void OnCreate(Bundle savedInstanceState) { }

        protected virtual void OnStart() { }

        protected virtual void OnResume() { }

        public virtual void SetContentView(int layoutResID) { content = LayoutInflater.Inflate(layoutResID, null); }

        public View FindViewById(int id) { return content == null ? null : content.FindViewById(id); }

        public T FindViewById<T>(int id) where T : View { return (T)FindViewById(id); }

        // Created on the main thread: the activity below pauses, this one is created, started and resumed (unless it
        // finished in OnCreate), then the one below stops.
        internal void PerformLaunch(Bundle savedInstanceState)
        {
            Activity previous = ActivityThread.Push(this);
            OnCreate(savedInstanceState);
            if (!IsFinishing)
            {
                // Unlike Android, a non-null savedInstanceState never reaches
                // OnRestoreInstanceState here, and there is no OnPostCreate or OnPostResume step.
                started = true;
                OnStart();
                resumed = true;
                OnResume();
            }
            if (previous != null && !previous.IsFinishing)
                previous.PerformStop();
        }

        // Created inside its parent (a tab's activity, see LocalActivityManager): not on the activity stack, its content
        // view shown in the parent's window.
        internal void PerformEmbeddedLaunch(Activity parent)
        {
            Parent = parent;
            OnCreate(null);
            started = true;
            OnStart();
            resumed = true;
            OnResume();
        }

        public Activity Parent { get; private set; }

        bool started, resumed, destroyed;
        readonly System.Collections.Generic.Dictionary<int, Dialog> managedDialogs = new System.Collections.Generic.Dictionary<int, Dialog>();

        internal Activity ResultTo { get; set; }

        internal int RequestCode { get; set; } = -1;

        internal Result ResultCode { get; private set; } = Result.Canceled;

        internal Intent ResultData { get; private set; }

        internal View ContentView { get { return content; } }

        public bool IsFinishing { get; private set; }

        public bool IsDestroyed { get { return destroyed; } }

        protected virtual void OnRestart() { }

        protected virtual void OnPause() { }

        protected virtual void OnStop() { }

        protected virtual void OnDestroy() { }

        protected virtual void OnActivityResult(int requestCode, Result resultCode, Intent data) { }

        protected virtual void OnSaveInstanceState(Bundle outState) { }

        protected virtual void OnRestoreInstanceState(Bundle savedInstanceState) { }

        public virtual void OnConfigurationChanged(Android.Content.Res.Configuration newConfig) { }

        /// <summary>
        /// Always false and never reaches the content's views, where Android passes the event to
        /// the window and then to OnTouchEvent.
        /// </summary>
        public virtual bool DispatchTouchEvent(MotionEvent ev) { return false; }

        /// <summary>
        /// Ignores the theme, which Android applies to the views inflated after it.
        /// </summary>
        public virtual void SetTheme(int resid) { }

        public virtual Android.Content.PM.ScreenOrientation RequestedOrientation { get; set; }

        /// <summary>
        /// Always true and never throws; Android returns false for an unsupported feature and
        /// throws AndroidRuntimeException when called after content was added.
        /// </summary>
        public bool RequestWindowFeature(WindowFeatures featureId) { return true; }

        readonly Window window = new Window();

        public virtual Window Window { get { return window; } }

        readonly IWindowManager windowManager = new WindowManagerImpl();

        public virtual IWindowManager WindowManager { get { return windowManager; } }

        // The back key: by default the activity finishes (Canceled, unless it set a result).
        public virtual void OnBackPressed() { Finish(); }

        public virtual void Finish()
        {
            if (IsFinishing)
                return;
            IsFinishing = true;
            ActivityThread.Finish(this);
        }

        internal void FinishNow()
        {
            IsFinishing = true;
            ActivityThread.Remove(this);
        }

        public void SetResult(Result resultCode) { SetResult(resultCode, null); }

        public void SetResult(Result resultCode, Intent data)
        {
            ResultCode = resultCode;
            ResultData = data;
        }

        public override void StartActivity(Intent intent) { ActivityThread.StartActivity(intent, this, -1); }

        public virtual void StartActivityForResult(Intent intent, int requestCode) { ActivityThread.StartActivity(intent, this, requestCode); }

        public void RunOnUiThread(System.Action action)
        {
            if (Looper.MyLooper() == Looper.MainLooper)
                action();
            else
                new Handler(Looper.MainLooper).Post(action);
        }

        public virtual void SetContentView(View view) { content = view; }

        // Managed dialogs: OnCreateDialog makes the dialog of an id once; later calls show the same dialog again.
        public void ShowDialog(int id)
        {
            Dialog dialog;
            if (!managedDialogs.TryGetValue(id, out dialog))
            {
                dialog = OnCreateDialog(id);
                if (dialog == null)
                    throw new System.ArgumentException("Activity#onCreateDialog did not create a dialog for id " + id);
                managedDialogs[id] = dialog;
            }
            OnPrepareDialog(id, dialog);
            dialog.Show();
        }

        protected virtual Dialog OnCreateDialog(int id) { return null; }

        protected virtual void OnPrepareDialog(int id, Dialog dialog) { }

        public void DismissDialog(int id)
        {
            Dialog dialog;
            if (!managedDialogs.TryGetValue(id, out dialog))
                throw new System.ArgumentException("no dialog with id " + id + " was ever shown via Activity#showDialog");
            dialog.Dismiss();
        }

        public void RemoveDialog(int id)
        {
            Dialog dialog;
            if (managedDialogs.TryGetValue(id, out dialog))
            {
                dialog.Dismiss();
                managedDialogs.Remove(id);
            }
        }

        internal void PerformPause()
        {
            if (!resumed)
                return;
            resumed = false;
            OnPause();
        }

        internal void PerformStop()
        {
            if (!started)
                return;
            started = false;
            OnStop();
        }

        internal void PerformRestart()
        {
            if (!started)
            {
                OnRestart();
                started = true;
                OnStart();
            }
            if (!resumed)
            {
                resumed = true;
                OnResume();
            }
        }

        internal void PerformDestroy()
        {
            if (destroyed)
                return;
            destroyed = true;
            OnDestroy();
        }

        internal void DispatchActivityResult(int requestCode, Result resultCode, Intent data) { OnActivityResult(requestCode, resultCode, data); }

        // The view of the content that has the focus, null when none has.
        public View CurrentFocus { get { return content == null ? null : FindFocused(content); } }

        static View FindFocused(View view)
        {
            if (view.IsFocused)
                return view;
            if (view is ViewGroup group)
            {
                for (int i = 0; i < group.ChildCount; i++)
                {
                    View found = FindFocused(group.GetChildAt(i));
                    if (found != null)
                        return found;
                }
            }
            return null;
        }
    }
}
