// Stand-in for Mono.Android: android.os.HandlerThread, a thread that runs its own looper.
using System.Threading;

namespace Android.OS
{
    public class HandlerThread : Java.Lang.Object
    {
        readonly Thread thread;
        readonly ManualResetEventSlim ready = new ManualResetEventSlim();
        Looper looper;

        public HandlerThread(string name)
        {
            thread = new Thread(() => { Looper.Prepare(); looper = Looper.MyLooper(); ready.Set(); Looper.Loop(); });
            thread.Name = name;
            thread.IsBackground = true;
        }

        public void Start() { thread.Start(); }

        // As on Android, waits for the thread to have prepared its looper.
        public Looper Looper
        {
            get
            {
                if (!thread.IsAlive && !ready.IsSet)
                    return null;
                ready.Wait();
                return looper;
            }
        }

        public bool Quit()
        {
            Looper l = Looper;
            if (l == null)
                return false;
            l.Quit();
            return true;
        }
    }
}
