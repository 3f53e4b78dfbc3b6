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

        public static int Error(string tag, string msg)
        {
            var line = "E/" + tag + ": " + msg;
            System.Console.Error.WriteLine(line);
            return line.Length;
        }

        public static int Info(string tag, string msg)
        {
            var line = "I/" + tag + ": " + msg;
            System.Console.Error.WriteLine(line);
            return line.Length;
        }
    }
}
