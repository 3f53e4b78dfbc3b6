// Stand-in for Mono.Android: android.app.Fragment, a part of an activity's screen with its own view, added by a
// FragmentTransaction into a container view of the activity.
using Android.OS;
using Android.Views;

namespace Android.App
{
    public class Fragment : Java.Lang.Object
    {
        public Activity Activity { get; internal set; }

        public string Tag { get; internal set; }

        public View View { get; private set; }

        public virtual void OnCreate(Bundle savedInstanceState) { }

        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) { return null; }

        // Run on the main thread when the transaction adding it is carried out.
        internal void PerformAdd(Activity activity, ViewGroup container, string tag)
        {
            Activity = activity;
            Tag = tag;
            OnCreate(null);
            View = OnCreateView(activity.LayoutInflater, container, null);
            if (View != null && container != null)
                container.AddView(View);
        }

        public Android.Content.Res.Resources Resources { get { return Activity.Resources; } }

        public virtual void OnResume() { }

        public void StartActivity(Android.Content.Intent intent) { Activity.StartActivity(intent); }
    }
}
