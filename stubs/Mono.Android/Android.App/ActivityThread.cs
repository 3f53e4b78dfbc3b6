// Stand-in for Mono.Android: the app process's activity stack and broadcast receivers. Activities start, pause, stop,
// finish and hand back their results on the main thread, in Android's order: the caller pauses, the new activity is
// created, started and resumed, then the caller stops; a finishing activity pauses, its caller gets OnActivityResult and
// is restarted and resumed, then the finished one stops and is destroyed. An intent that names no class of a loaded app
// (a settings screen, a browser, an installer) is another app's: it is written to standard output and nothing starts here;
// the camera, started for a result, is the device's (DeviceInput).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;

namespace Android.App
{
    internal static class ActivityThread
    {
        static readonly List<Activity> stack = new List<Activity>();
        static readonly List<KeyValuePair<BroadcastReceiver, KeyValuePair<Context, IntentFilter>>> receivers = new List<KeyValuePair<BroadcastReceiver, KeyValuePair<Context, IntentFilter>>>();

        // The activities, bottom first.
        public static List<Activity> Activities { get { lock (stack) return stack.ToList(); } }

        public static Activity Top { get { lock (stack) return stack.LastOrDefault(); } }

        static void Post(Action action) { new Handler(Looper.MainLooper).Post(action); }

        public static Type Resolve(Intent intent)
        {
            string name = intent.Component == null ? null : intent.Component.ClassName;
            if (name == null)
                return null;
            return AppDomain.CurrentDomain.GetAssemblies()
                .Where(a => !a.IsDynamic && a.GetReferencedAssemblies().Any(n => n.Name == "Mono.Android"))
                .Select(a => a.GetType(name, false))
                .FirstOrDefault(t => t != null && typeof(Activity).IsAssignableFrom(t));
        }

        public static void StartActivity(Intent intent, Activity caller, int requestCode)
        {
            Type type = Resolve(intent);
            if (type == null && intent.Action == Android.Provider.MediaStore.ActionImageCapture && caller != null && requestCode >= 0)
            {
                Post(() => DeviceInput.OpenCamera(intent, caller, requestCode));
                return;
            }
            if (type == null)
            {
                if (intent.Component != null)
                    throw new ActivityNotFoundException("Unable to find explicit activity class " + intent.Component.ClassName + "; have you declared this activity in your AndroidManifest.xml?");
                Console.WriteLine("Intent for another app: " + intent.Action + (intent.DataString == null ? "" : " " + intent.DataString));
                return;
            }
            Post(() =>
            {
                if ((intent.Flags & ActivityFlags.ClearTop) != 0)
                {
                    foreach (Activity a in Activities.Reverse<Activity>())
                    {
                        if (!Activities.Any(x => x.GetType() == type))
                            break;
                        a.FinishNow();
                    }
                }
                var activity = (Activity)Activator.CreateInstance(type);
                activity.Intent = intent;
                activity.ResultTo = requestCode >= 0 ? caller : null;
                activity.RequestCode = requestCode;
                activity.PerformLaunch(null);
            });
        }

        // Called on the main thread by a new activity before its OnCreate: the one below it pauses.
        public static Activity Push(Activity activity)
        {
            Activity previous;
            lock (stack)
            {
                previous = stack.LastOrDefault();
                stack.Add(activity);
            }
            if (previous != null)
                previous.PerformPause();
            return previous;
        }

        public static void Finish(Activity activity) { Post(activity.FinishNow); }

        // Called on the main thread by a finishing activity: it leaves the stack; the one below it is handed the result
        // and comes back to the front.
        public static void Remove(Activity activity)
        {
            bool wasTop;
            Activity below;
            lock (stack)
            {
                if (!stack.Contains(activity))
                    return;
                wasTop = stack.Last() == activity;
                stack.Remove(activity);
                below = stack.LastOrDefault();
            }
            if (wasTop)
                activity.PerformPause();
            WindowList.RemoveOwnedBy(activity);
            if (activity.ResultTo != null && Activities.Contains(activity.ResultTo))
                activity.ResultTo.DispatchActivityResult(activity.RequestCode, activity.ResultCode, activity.ResultData);
            if (wasTop && below != null)
                below.PerformRestart();
            activity.PerformStop();
            activity.PerformDestroy();
        }

        public static void RegisterReceiver(Context context, BroadcastReceiver receiver, IntentFilter filter)
        {
            lock (receivers)
                receivers.Add(new KeyValuePair<BroadcastReceiver, KeyValuePair<Context, IntentFilter>>(receiver, new KeyValuePair<Context, IntentFilter>(context, filter)));
        }

        public static void UnregisterReceiver(BroadcastReceiver receiver)
        {
            lock (receivers)
            {
                if (receivers.RemoveAll(r => r.Key == receiver) == 0)
                    throw new Java.Lang.IllegalArgumentException("Receiver not registered: " + receiver);
            }
        }

        public static void SendBroadcast(Intent intent)
        {
            List<KeyValuePair<BroadcastReceiver, KeyValuePair<Context, IntentFilter>>> matching;
            lock (receivers)
                matching = receivers.Where(r => r.Value.Value.HasAction(intent.Action)).ToList();
            foreach (var r in matching)
                Post(() => r.Key.OnReceive(r.Value.Key, intent));
        }
    }
}
