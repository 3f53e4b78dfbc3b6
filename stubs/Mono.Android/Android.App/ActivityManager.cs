// Stand-in for Mono.Android: android.app.ActivityManager, the device's running tasks (none are listed here).
using System.Collections.Generic;

namespace Android.App
{
    public class ActivityManager : Java.Lang.Object
    {
        public IList<RunningTaskInfo> GetRunningTasks(int maxNum) { return new List<RunningTaskInfo>(); }

        public class RunningTaskInfo : Java.Lang.Object
        {
            public Android.Content.ComponentName BaseActivity { get; set; }

            public Android.Content.ComponentName TopActivity { get; set; }
        }
    }
}
