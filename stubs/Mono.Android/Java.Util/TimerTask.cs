// Stand-in for Mono.Android: java.util.TimerTask, a task a Timer runs.
namespace Java.Util
{
    public abstract class TimerTask : Java.Lang.Object
    {
        internal readonly object Gate = new object();
        internal bool Scheduled;
        internal bool Cancelled;
        internal long Period;

        public abstract void Run();

        // True when this stopped a run that was still to come.
        public virtual bool Cancel()
        {
            lock (Gate)
            {
                bool pending = Scheduled && !Cancelled;
                Cancelled = true;
                return pending;
            }
        }
    }
}
