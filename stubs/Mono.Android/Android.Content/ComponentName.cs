// Stand-in for Mono.Android: android.content.ComponentName, a package and a class in it.
namespace Android.Content
{
    public sealed class ComponentName : Java.Lang.Object
    {
        public ComponentName(string pkg, string cls)
        {
            PackageName = pkg;
            ClassName = cls;
        }

        public string PackageName { get; private set; }

        public string ClassName { get; private set; }
    }
}
