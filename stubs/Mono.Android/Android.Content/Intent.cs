// Stand-in for Mono.Android: android.content.Intent, naming what to start or bind by action, package or class.
namespace Android.Content
{
    /// <summary>
    /// Unlike Android, DataString is not derived from Data here: setting a URI through a
    /// constructor or SetDataAndType leaves DataString as it was.
    /// </summary>
    public class Intent : Java.Lang.Object
    {
        public Intent() { }

        public Intent(string action) { Action = action; }

        public Intent(string action, Android.Net.Uri uri) { Action = action; Data = uri; }

        public Android.Net.Uri Data { get; private set; }

        public string Type { get; private set; }

        public Intent SetDataAndType(Android.Net.Uri data, string type)
        {
            Data = data;
            Type = type;
            return this;
        }

        public Intent SetAction(string action)
        {
            Action = action;
            return this;
        }

        public Intent SetComponent(ComponentName component)
        {
            Component = component;
            return this;
        }

        public string Action { get; set; }

        public string Package { get; private set; }

        public ComponentName Component { get; private set; }

        public Intent SetPackage(string packageName)
        {
            Package = packageName;
            return this;
        }

        public Intent SetClassName(string packageName, string className)
        {
            Component = new ComponentName(packageName, className);
            return this;
        }

        public const string ActionMain = "android.intent.action.MAIN";
        public const string ActionView = "android.intent.action.VIEW";
        public const string ActionBatteryChanged = "android.intent.action.BATTERY_CHANGED";
        public const string ActionPackageAdded = "android.intent.action.PACKAGE_ADDED";

        Android.OS.Bundle extras;

        public Intent(Context packageContext, System.Type type) { SetClass(packageContext, type); }

        /// <summary>
        /// Copies only the action, package, component, flags and extras; unlike Android's copy
        /// constructor, o's data, type and categories are not carried over.
        /// </summary>
        public Intent(Intent o)
        {
            Action = o.Action;
            Package = o.Package;
            Component = o.Component;
            Flags = o.Flags;
            if (o.extras != null)
                PutExtras(o.extras);
        }

        public ActivityFlags Flags { get; set; }

        // The intent's data URI as text (set with its data).
        public string DataString { get; internal set; }

        public Intent SetFlags(ActivityFlags flags)
        {
            Flags = flags;
            return this;
        }

        public Intent AddFlags(ActivityFlags flags)
        {
            Flags |= flags;
            return this;
        }

        public System.Collections.Generic.ICollection<string> Categories { get; private set; }

        public Intent AddCategory(string category)
        {
            (Categories ?? (Categories = new System.Collections.Generic.HashSet<string>())).Add(category);
            return this;
        }

        // The class is the .NET type; its full name stands for the Java class name here.
        public Intent SetClass(Context packageContext, System.Type cls)
        {
            Component = new ComponentName(packageContext.PackageName, cls.FullName);
            return this;
        }

        public Android.OS.Bundle Extras { get { return extras == null ? null : extras.Copy(); } }

        Android.OS.Bundle Put() { return extras ?? (extras = new Android.OS.Bundle()); }

        public Intent PutExtra(string name, string value) { Put().PutString(name, value); return this; }

        public Intent PutExtra(string name, bool value) { Put().PutBoolean(name, value); return this; }

        public Intent PutExtra(string name, int value) { Put().PutInt(name, value); return this; }

        public Intent PutExtra(string name, long value) { Put().PutLong(name, value); return this; }

        public Intent PutExtra(string name, double value) { Put().PutDouble(name, value); return this; }

        public Intent PutExtra(string name, Android.OS.Bundle value) { Put().PutBundle(name, value); return this; }

        public Intent PutExtra(string name, Android.OS.IParcelable value) { Put().PutObject(name, value); return this; }

        public Java.Lang.Object GetParcelableExtra(string name) { return extras == null ? null : extras.Get(name) as Java.Lang.Object; }

        public Intent PutExtras(Android.OS.Bundle values)
        {
            foreach (string key in values.KeySet())
                Put().PutObject(key, values.Get(key));
            return this;
        }

        public bool HasExtra(string name) { return extras != null && extras.ContainsKey(name); }

        public string GetStringExtra(string name) { return extras == null ? null : extras.GetString(name); }


        public bool GetBooleanExtra(string name, bool defaultValue) { return extras == null ? defaultValue : extras.GetBoolean(name, defaultValue); }

        public int GetIntExtra(string name, int defaultValue) { return extras == null ? defaultValue : extras.GetInt(name, defaultValue); }

        public long GetLongExtra(string name, long defaultValue) { return extras == null ? defaultValue : extras.GetLong(name, defaultValue); }

        public double GetDoubleExtra(string name, double defaultValue) { return extras == null ? defaultValue : extras.GetDouble(name, defaultValue); }

        public Android.OS.Bundle GetBundleExtra(string name) { return extras == null ? null : extras.GetBundle(name); }

        public Intent PutParcelableArrayListExtra(string name, System.Collections.Generic.IList<Android.OS.IParcelable> value) { Put().PutObject(name, value); return this; }

        public System.Collections.Generic.IList<Android.OS.IParcelable> GetParcelableArrayListExtra(string name) { return extras == null ? null : extras.Get(name) as System.Collections.Generic.IList<Android.OS.IParcelable>; }

        public const string CategoryDefault = "android.intent.category.DEFAULT";
    }
}
