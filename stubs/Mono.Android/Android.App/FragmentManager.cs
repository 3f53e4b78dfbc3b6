// Stand-in for Mono.Android: android.app.FragmentManager, an activity's fragments, added through transactions.
using System.Collections.Generic;
using System.Linq;

namespace Android.App
{
    public class FragmentManager : Java.Lang.Object
    {
        readonly Activity activity;
        internal readonly List<Fragment> Added = new List<Fragment>();

        internal FragmentManager(Activity activity) { this.activity = activity; }

        public FragmentTransaction BeginTransaction() { return new FragmentTransaction(activity, this); }

        /// <summary>
        /// Searches only added fragments, newest first; Android also searches active ones.
        /// </summary>
        public Fragment FindFragmentByTag(string tag) { return Added.LastOrDefault(f => f.Tag == tag); }

        internal Activity Activity { get { return activity; } }
    }
}
