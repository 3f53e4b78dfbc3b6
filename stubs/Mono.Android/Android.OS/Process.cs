// Stand-in for Mono.Android: android.os.Process; killing this app's own process ends it.
namespace Android.OS
{
    public class Process : Java.Lang.Object
    {
        public static int MyPid() { return System.Environment.ProcessId; }

        public static void KillProcess(int pid)
        {
            if (pid == MyPid())
                System.Environment.Exit(0);
        }
    }
}
