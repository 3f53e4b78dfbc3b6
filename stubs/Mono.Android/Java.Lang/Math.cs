// Stand-in for Mono.Android: java.lang.Math (the members called).
namespace Java.Lang
{
    public static class Math
    {
        // As Java: the nearest int, halves rounded up (floor(a + 0.5)); NaN gives 0, and past int's range its ends.
        public static int Round(float a) { return (int)System.Math.Floor(a + 0.5d); }
    }
}
