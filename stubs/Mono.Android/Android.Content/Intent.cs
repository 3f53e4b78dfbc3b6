// Stand-in for Mono.Android: android.content.Intent, naming what to start or bind by action, package or class.
namespace Android.Content
{
    public class Intent : Java.Lang.Object
    {
        public Intent() { }

        public Intent(string action) { Action = action; }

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
    }
}
