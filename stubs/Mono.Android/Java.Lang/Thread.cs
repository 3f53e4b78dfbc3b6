// Stand-in for Mono.Android: java.lang.Thread, a .NET background thread running Run (or the delegate given), and its default
// handler of uncaught exceptions (kept, never called: no JVM).
namespace Java.Lang
{
    public class Thread : Object
    {
        readonly System.Action runnable;

        public Thread() { }

        public Thread(System.Action runnable) { this.runnable = runnable; }

        public static IUncaughtExceptionHandler DefaultUncaughtExceptionHandler { get; set; }

        public string Name { get; set; }

        public void Start() { new System.Threading.Thread(Run) { IsBackground = true, Name = Name }.Start(); }

        public virtual void Run()
        {
            if (runnable != null)
                runnable();
        }

        public interface IUncaughtExceptionHandler : Android.Runtime.IJavaObject
        {
            void UncaughtException(Thread t, Throwable e);
        }
    }
}
