// Stand-in for Mono.Android: android.os.Environment. The device's external storage (/mnt/sdcard) is a folder here:
// ExternalStorageDirectory if set, else <personal folder>/sdcard; Java.IO maps "/mnt/sdcard" and "/sdcard" paths into it.
namespace Android.OS
{
    public static class Environment
    {
        static Java.IO.File externalStorageDirectory;

        public const string MediaMounted = "mounted";

        // The folder is always there.
        public static string ExternalStorageState { get { return MediaMounted; } }

        public static Java.IO.File ExternalStorageDirectory
        {
            get
            {
                Java.IO.File dir = externalStorageDirectory ?? new Java.IO.File(System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), "sdcard"));
                System.IO.Directory.CreateDirectory(dir.Path);
                return dir;
            }
            set { externalStorageDirectory = value; }
        }

        internal static string MapPath(string path)
        {
            foreach (string root in new[] { "/mnt/sdcard", "/sdcard" })
            {
                if (path != null && (path == root || path.StartsWith(root + "/")))
                {
                    string dir = ExternalStorageDirectory.Path;
                    System.IO.Directory.CreateDirectory(dir);
                    return dir + path.Substring(root.Length);
                }
            }
            return path;
        }

        // The device's data folder (/data) is <personal folder>/data here.
        public static Java.IO.File DataDirectory { get { return new Java.IO.File(System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), "data")); } }
    }
}
