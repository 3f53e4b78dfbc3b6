// Stand-in for Mono.Android: android.app.TabActivity, an activity whose content holds a TabHost with activities in its tabs.
using Android.Widget;

namespace Android.App
{
    public class TabActivity : Activity
    {
        LocalActivityManager manager;

        // The first TabHost of the content view, set up with this activity's LocalActivityManager.
        public TabHost TabHost
        {
            get
            {
                TabHost host = Find(ContentView);
                if (host != null && !host.IsSetUp)
                    host.Setup(manager ?? (manager = new LocalActivityManager(this, true)));
                return host;
            }
        }

        public TabWidget TabWidget { get { return TabHost.TabWidget; } }

        static TabHost Find(Android.Views.View view)
        {
            if (view is TabHost)
                return (TabHost)view;
            var group = view as Android.Views.ViewGroup;
            for (int i = 0; group != null && i < group.ChildCount; i++)
            {
                TabHost found = Find(group.GetChildAt(i));
                if (found != null)
                    return found;
            }
            return null;
        }
    }
}
