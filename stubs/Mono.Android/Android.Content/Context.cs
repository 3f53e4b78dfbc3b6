// Stand-in for Mono.Android: android.content.Context.
namespace Android.Content
{
    public abstract class Context : Java.Lang.Object
    {
        Android.App.LoadedApk apk;

        // The app this context belongs to: the assembly of its class, or the one it was made for.
        internal Android.App.LoadedApk Apk
        {
            get { return apk ?? (apk = Android.App.LoadedApk.For(GetType().Assembly)); }
            set { apk = value; }
        }

        public virtual Context ApplicationContext { get { return Apk.ApplicationContext; } }

        public virtual string PackageName { get { return Apk.PackageName; } }

        public virtual Android.Content.PM.PackageManager PackageManager { get { return new Android.Content.PM.PackageManager(); } }

        public virtual bool BindService(Intent service, IServiceConnection conn, Bind flags) { return Android.App.ActiveServices.Bind(service, conn, flags); }

        public virtual void UnbindService(IServiceConnection conn) { Android.App.ActiveServices.Unbind(conn); }

        public const string TelephonyService = "phone";

        public virtual Java.Lang.Object GetSystemService(string name) { return name == TelephonyService ? new Android.Telephony.TelephonyManager() : null; }

        public virtual Android.Content.Res.Resources Resources { get { return new Android.Content.Res.Resources(Apk); } }
    }
}
