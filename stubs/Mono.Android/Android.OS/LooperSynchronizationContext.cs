// Stand-in for Mono.Android: the main thread's SynchronizationContext, as Xamarin installs one: work posted to it (a
// BackgroundWorker's completion, an await's continuation) runs on the main looper, after the messages queued before it.
using System.Threading;

namespace Android.OS
{
    internal sealed class LooperSynchronizationContext : SynchronizationContext
    {
        readonly Looper looper;

        public LooperSynchronizationContext(Looper looper) { this.looper = looper; }

        public override void Post(SendOrPostCallback d, object state) { new Handler(looper).Post(() => d(state)); }

        public override void Send(SendOrPostCallback d, object state)
        {
            if (Looper.MyLooper() == looper)
            {
                d(state);
                return;
            }
            using (var done = new ManualResetEventSlim())
            {
                new Handler(looper).Post(() => { try { d(state); } finally { done.Set(); } });
                done.Wait();
            }
        }

        public override SynchronizationContext CreateCopy() { return this; }
    }
}
