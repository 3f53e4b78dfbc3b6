// Stand-in for Mono.Android: java.lang.Thread, only its default handler of uncaught exceptions (kept, never called: no JVM).
namespace Java.Lang
{
    public class Thread : Object
    {
        public static IUncaughtExceptionHandler DefaultUncaughtExceptionHandler { get; set; }

        public interface IUncaughtExceptionHandler : Android.Runtime.IJavaObject
        {
            void UncaughtException(Thread t, Throwable e);
        }
    }
}
