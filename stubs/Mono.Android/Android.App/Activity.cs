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

        protected virtual void OnCreate(Bundle savedInstanceState) { }

        protected virtual void OnStart() { }

        protected virtual void OnResume() { }

        public virtual void SetContentView(int layoutResID) { content = LayoutInflater.Inflate(layoutResID, null); }

        public View FindViewById(int id) { return content == null ? null : content.FindViewById(id); }

        public T FindViewById<T>(int id) where T : View { return (T)FindViewById(id); }

        internal void PerformLaunch(Bundle savedInstanceState)
        {
            OnCreate(savedInstanceState);
            OnStart();
            OnResume();
        }
    }
}
