// Stand-in for Mono.Android: java.util.concurrent.TimeUnit, the units a duration is given in.
namespace Java.Util.Concurrent
{
    public sealed class TimeUnit : Java.Lang.Object
    {
        readonly long millis;

        TimeUnit(long millis) { this.millis = millis; }

        public static readonly TimeUnit Milliseconds = new TimeUnit(1);
        public static readonly TimeUnit Seconds = new TimeUnit(1000);
        public static readonly TimeUnit Minutes = new TimeUnit(60000);

        public long ToMillis(long duration) { return duration * millis; }
    }
}
