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

        /// <summary>
        /// Gives null for ActivityService here, whereas Android returns an ActivityManager for that
        /// name.
        /// </summary>
        public virtual Java.Lang.Object GetSystemService(string name) { return name == TelephonyService ? new Android.Telephony.TelephonyManager() : name == ConnectivityService ? new Android.Net.ConnectivityManager() : name == LocationService ? new Android.Locations.LocationManager() : name == InputMethodService ? new Android.Views.InputMethods.InputMethodManager() : null; }

        public const string LocationService = "location";

        public const string ConnectivityService = "connectivity";

        public virtual Android.Content.Res.Resources Resources { get { return new Android.Content.Res.Resources(Apk); } }

        public virtual Android.OS.Looper MainLooper { get { return Android.OS.Looper.MainLooper; } }

        public virtual Android.Content.Res.AssetManager Assets { get { return new Android.Content.Res.AssetManager(Apk); } }

        public string GetString(int resId) { return Resources.GetString(resId); }

        public string GetText(int resId) { return Resources.GetString(resId); }

        public const string ActivityService = "activity";

        public virtual ContentResolver ContentResolver { get { return new ContentResolver(); } }

        /// <summary>
        /// Fills .NET placeholders such as {0}, not the Java specifiers such as %1$s that Android
        /// fills, which are left as written here.
        /// </summary>
        public string GetString(int resId, params Java.Lang.Object[] formatArgs) { return string.Format(Resources.GetString(resId), formatArgs); }

        public virtual ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode) { return Android.App.SharedPreferencesImpl.Get(name); }

        // Starts an activity of a loaded app (see Android.App.ActivityThread).
        public virtual void StartActivity(Intent intent) { Android.App.ActivityThread.StartActivity(intent, null, -1); }

        public Android.Content.Res.TypedArray ObtainStyledAttributes(Android.Util.IAttributeSet set, int[] attrs) { return new Android.Content.Res.TypedArray(this, set, attrs); }

        public Android.Content.Res.TypedArray ObtainStyledAttributes(Android.Util.IAttributeSet set, int[] attrs, int defStyleAttr, int defStyleRes) { return ObtainStyledAttributes(set, attrs); }

        /// <summary>
        /// Always gives null here; Android returns the current sticky broadcast the filter matches,
        /// such as the last battery-changed intent.
        /// </summary>
        public virtual Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter) { Android.App.ActivityThread.RegisterReceiver(this, receiver, filter); return null; }

        public virtual void UnregisterReceiver(BroadcastReceiver receiver) { Android.App.ActivityThread.UnregisterReceiver(receiver); }

        public virtual void SendBroadcast(Intent intent) { Android.App.ActivityThread.SendBroadcast(intent); }

        public const string InputMethodService = "input_method";
    }
}
