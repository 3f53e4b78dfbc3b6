// Stand-in for Mono.Android: android.app.LocalActivityManager, the activities a TabHost shows in its tabs: each is created
// (OnCreate, OnStart, OnResume) inside its parent, off the activity stack, and its content view is the tab's content.
using System;
using Android.Content;
using Android.OS;
using Android.Views;

namespace Android.App
{
    public class LocalActivityManager : Java.Lang.Object
    {
        readonly Activity parent;

        public LocalActivityManager(Activity parentActivity, bool singleMode) { parent = parentActivity; }

        public void DispatchCreate(Bundle state) { }

        // The content view of a new activity for the intent.
        internal View StartEmbedded(Intent intent)
        {
            Type type = ActivityThread.Resolve(intent);
            if (type == null)
                throw new ActivityNotFoundException("Unable to find explicit activity class " + (intent.Component == null ? intent.Action : intent.Component.ClassName));
            var activity = (Activity)Activator.CreateInstance(type);
            activity.Intent = intent;
            activity.PerformEmbeddedLaunch(parent);
            return activity.ContentView;
        }
    }
}
