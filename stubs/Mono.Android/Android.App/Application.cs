// Stand-in for Mono.Android: android.app.Application, whose static Context is the running app's application context.
using System;
using System.Linq;
using System.Reflection;
using Android.Content;

namespace Android.App
{
    public class Application : Context
    {
        /// <summary>The application context of the loaded app (the assembly with an AndroidManifest.xml), else of the entry assembly.</summary>
        public static Context Context
        {
            get
            {
                Assembly app = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => !a.IsDynamic && a.GetManifestResourceNames().Contains("AndroidManifest.xml"))
                    ?? Assembly.GetEntryAssembly() ?? typeof(Application).Assembly;
                return LoadedApk.For(app).ApplicationContext;
            }
        }

        public virtual void OnCreate() { }
    }
}
