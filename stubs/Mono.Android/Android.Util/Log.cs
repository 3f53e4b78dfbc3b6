// Stand-in for Mono.Android: android.util.Log, writing "D/tag: message" lines to stderr in place of logcat.
namespace Android.Util
{
    public sealed class Log
    {
        public static int Debug(string tag, string msg)
        {
            var line = "D/" + tag + ": " + msg;
            System.Console.Error.WriteLine(line);
            return line.Length;
        }

        public static int Info(string tag, string msg) { return Debug(tag, msg); }

        public static int Error(string tag, string msg) { return Debug(tag, msg); }

        public static int Error(string tag, string msg, Java.Lang.Throwable tr) { return Debug(tag, msg + "\n" + tr); }
    }
}
