// Stand-in for Mono.Android: java.util.Timer, one background thread that runs scheduled tasks in time order (a task with a
// period again and again, each run that long after the last one ended).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace Java.Util
{
    public class Timer : Java.Lang.Object
    {
        readonly List<KeyValuePair<long, TimerTask>> queue = new List<KeyValuePair<long, TimerTask>>();
        readonly Stopwatch clock = Stopwatch.StartNew();
        bool cancelled;

        public Timer()
        {
            var thread = new System.Threading.Thread(Loop);
            thread.Name = "Timer";
            // The thread runs in the background, as with Java's Timer(true), whereas Java's plain
            // new Timer() keeps the program alive.
            thread.IsBackground = true;
            thread.Start();
        }

        public void Schedule(TimerTask task, long delay) { Schedule(task, delay, 0); }

        public void Schedule(TimerTask task, long delay, long period)
        {
            // A period of 0 is taken as "run once", but Java's schedule(task, delay, period)
            // throws for any period that is not positive.
            if (delay < 0 || period < 0)
                throw new ArgumentException("Negative delay.");
            lock (task.Gate)
            {
                if (task.Scheduled || task.Cancelled)
                    throw new InvalidOperationException("Task already scheduled or cancelled");
                task.Scheduled = true;
                task.Period = period;
            }
            if (!Enqueue(task, delay))
                throw new InvalidOperationException("Timer already cancelled.");
        }

        bool Enqueue(TimerTask task, long delay)
        {
            lock (queue)
            {
                if (cancelled)
                    return false;
                long when = clock.ElapsedMilliseconds + delay;
                int i = queue.Count;
                while (i > 0 && queue[i - 1].Key > when)
                    i--;
                queue.Insert(i, new KeyValuePair<long, TimerTask>(when, task));
                Monitor.PulseAll(queue);
                return true;
            }
        }

        public void Cancel()
        {
            lock (queue) { cancelled = true; queue.Clear(); Monitor.PulseAll(queue); }
        }

        void Loop()
        {
            while (true)
            {
                TimerTask task;
                lock (queue)
                {
                    while (true)
                    {
                        if (cancelled)
                            return;
                        if (queue.Count > 0 && queue[0].Key <= clock.ElapsedMilliseconds)
                            break;
                        if (queue.Count > 0)
                            Monitor.Wait(queue, (int)Math.Max(1, queue[0].Key - clock.ElapsedMilliseconds));
                        else
                            Monitor.Wait(queue);
                    }
                    task = queue[0].Value;
                    queue.RemoveAt(0);
                }
                lock (task.Gate)
                {
                    if (task.Cancelled)
                        continue;
                    task.Scheduled = task.Period > 0;
                }
                try
                {
                    task.Run();
                }
                catch (Exception e)
                {
                    // As in Java, a task's uncaught exception ends the timer's thread.
                    Console.Error.WriteLine("Exception in thread \"Timer\" " + e);
                    Cancel();
                    return;
                }
                // The next run is counted from the end of this one, but Java reschedules from the
                // time the run started.
                if (task.Period > 0 && !Enqueue(task, task.Period))
                    return;
            }
        }
    }
}
