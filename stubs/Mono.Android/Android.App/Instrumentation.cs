// Stand-in for Mono.Android: android.app.Instrumentation, how a host or test drives the apps here: a context to bind
// services from, and activities started by class name, created and taken through OnCreate/OnStart/OnResume on the main thread.
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using Android.Content;
using Android.OS;

namespace Android.App
{
    public class Instrumentation : Java.Lang.Object
    {
        Context context;

        public Context Context
        {
            get { return context ?? (context = new ContextImpl(LoadedApk.For(Assembly.GetEntryAssembly() ?? typeof(Instrumentation).Assembly))); }
        }

        public Activity StartActivitySync(Intent intent)
        {
            if (Looper.MyLooper() == Looper.MainLooper)
                throw new InvalidOperationException("This method can not be called from the main application thread");
            string name = intent.Component == null ? null : intent.Component.ClassName;
            Type type = AppDomain.CurrentDomain.GetAssemblies()
                .Where(a => !a.IsDynamic && a.GetReferencedAssemblies().Any(n => n.Name == "Mono.Android"))
                .Select(a => a.GetType(name ?? "", false))
                .FirstOrDefault(t => t != null && typeof(Activity).IsAssignableFrom(t));
            // An unresolved class gives InvalidOperationException here, where Android throws a
            // RuntimeException naming the intent.
            if (type == null)
                throw new InvalidOperationException("Unable to find explicit activity class " + name);
            Activity activity = null;
            ExceptionDispatchInfo error = null;
            var done = new ManualResetEventSlim();
            new Handler(Looper.MainLooper).Post(() =>
            {
                try
                {
                    // A new instance is made each time; the activity's launch mode is not
                    // consulted here, unlike Android.
                    activity = (Activity)Activator.CreateInstance(type);
                    activity.Intent = intent;
                    activity.PerformLaunch(null);
                }
                catch (Exception e)
                {
                    error = ExceptionDispatchInfo.Capture(e);
                }
                finally
                {
                    done.Set();
                }
            });
            done.Wait();
            if (error != null)
                error.Throw();
            return activity;
        }

        public void WaitForIdleSync() { Looper.MainLooper.WaitIdle(); }
    }
}
