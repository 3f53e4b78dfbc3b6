// Stand-in for Mono.Android: android.app.FragmentTransaction. Commit carries the additions out later on the main thread,
// as Android does: each fragment makes its view and it goes into the container view.
using System.Collections.Generic;
using Android.OS;
using Android.Views;

namespace Android.App
{
    public class FragmentTransaction : Java.Lang.Object
    {
        readonly Activity activity;
        readonly FragmentManager manager;
        readonly List<System.Action> steps = new List<System.Action>();

        internal FragmentTransaction(Activity activity, FragmentManager manager)
        {
            this.activity = activity;
            this.manager = manager;
        }

        public FragmentTransaction Add(int containerViewId, Fragment fragment, string tag)
        {
            steps.Add(() =>
            {
                fragment.PerformAdd(activity, activity.FindViewById(containerViewId) as ViewGroup, tag);
                manager.Added.Add(fragment);
            });
            return this;
        }

        public int Commit()
        {
            var run = steps.ToArray();
            new Handler(Looper.MainLooper).Post(() =>
            {
                foreach (System.Action step in run)
                    step();
            });
            return 0;
        }
    }
}
