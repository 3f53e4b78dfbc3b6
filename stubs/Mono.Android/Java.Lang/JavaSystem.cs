// Stand-in for Mono.Android: java.lang.System (bound as JavaSystem): the clock and process exit.
namespace Java.Lang
{
    public static class JavaSystem
    {
        public static long CurrentTimeMillis() { return System.DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(); }

        public static void Exit(int status) { System.Environment.Exit(status); }

        public static void Arraycopy(System.Array src, int srcPos, System.Array dest, int destPos, int length) { System.Array.Copy(src, srcPos, dest, destPos, length); }
    }
}
