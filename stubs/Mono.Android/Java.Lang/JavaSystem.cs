// Stand-in for Mono.Android: java.lang.System (bound as JavaSystem): the clock and process exit.
namespace Java.Lang
{
    public static class JavaSystem
    {
        public static long CurrentTimeMillis() { return System.DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(); }

        public static void Exit(int status) { System.Environment.Exit(status); }
    }
}
