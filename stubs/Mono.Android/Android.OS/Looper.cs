// Stand-in for Mono.Android: android.os.Looper, a thread that runs the messages queued for it in time order.
// The main looper is a dedicated "main" thread started on first use, since a .NET process has no Android UI thread.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace Android.OS
{
    /// <summary>
    /// Uptime counts from this class's first use, not from boot as on Android, so message due times
    /// start near zero.
    /// </summary>
    public sealed class Looper : Java.Lang.Object
    {
        [ThreadStatic] static Looper current;
        static Looper main;
        static readonly object mainGate = new object();
        static readonly Stopwatch clock = Stopwatch.StartNew();

        readonly List<Message> queue = new List<Message>();
        bool quitting;
        bool busy;

        Looper() { Thread = System.Threading.Thread.CurrentThread; }

        internal System.Threading.Thread Thread { get; private set; }

        internal static long UptimeMillis { get { return clock.ElapsedMilliseconds; } }

        public static Looper MainLooper
        {
            get
            {
                lock (mainGate)
                {
                    if (main == null)
                    {
                        var ready = new ManualResetEventSlim();
                        var thread = new System.Threading.Thread(() => { Prepare(); main = current; SynchronizationContext.SetSynchronizationContext(new LooperSynchronizationContext(main)); ready.Set(); Loop(); });
                        thread.Name = "main";
                        thread.IsBackground = true;
                        thread.Start();
                        ready.Wait();
                    }
                    return main;
                }
            }
        }

        public static Looper MyLooper() { return current; }

        public static void Prepare()
        {
            if (current != null)
                throw new InvalidOperationException("Only one Looper may be created per thread");
            current = new Looper();
        }

        // Runs the current thread's queue until Quit. A handler's uncaught exception is printed, as Android's
        // log would show the crash, and the loop goes on with the next message.
        public static void Loop()
        {
            Looper me = current;
            if (me == null)
                throw new InvalidOperationException("No Looper; Looper.Prepare() wasn't called on this thread.");
            while (true)
            {
                Message msg = me.Next();
                if (msg == null)
                    return;
                try
                {
                    msg.Target.DispatchMessage(msg);
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine("FATAL EXCEPTION: " + me.Thread.Name + System.Environment.NewLine + e);
                }
                finally
                {
                    lock (me.queue) { me.busy = false; Monitor.PulseAll(me.queue); }
                }
            }
        }

        /// <summary>
        /// The main looper can be quit here too; Android throws IllegalStateException when its main
        /// looper is told to quit.
        /// </summary>
        public void Quit()
        {
            lock (queue) { quitting = true; Monitor.PulseAll(queue); }
        }

        internal bool Enqueue(Message msg, long when)
        {
            lock (queue)
            {
                if (quitting)
                    return false;
                msg.When = when;
                int i = queue.Count;
                while (i > 0 && queue[i - 1].When > when)
                    i--;
                queue.Insert(i, msg);
                Monitor.PulseAll(queue);
                return true;
            }
        }

        internal bool HasMessages(Handler target, int what)
        {
            lock (queue)
                return queue.Exists(m => m.Target == target && m.What == what && m.Callback == null);
        }

        internal void RemoveMessages(Handler target, int what)
        {
            lock (queue)
                queue.RemoveAll(m => m.Target == target && m.What == what && m.Callback == null);
        }

        // Waits until nothing is queued or running; used by Instrumentation.WaitForIdleSync.
        internal void WaitIdle()
        {
            lock (queue)
            {
                while (!quitting && (busy || queue.Exists(m => m.When <= UptimeMillis)))
                    Monitor.Wait(queue, 50);
            }
        }

        Message Next()
        {
            lock (queue)
            {
                while (true)
                {
                    if (quitting)
                        return null;
                    if (queue.Count > 0)
                    {
                        long wait = queue[0].When - UptimeMillis;
                        if (wait <= 0)
                        {
                            Message msg = queue[0];
                            queue.RemoveAt(0);
                            busy = true;
                            return msg;
                        }
                        Monitor.Wait(queue, (int)Math.Min(wait, int.MaxValue));
                    }
                    else
                    {
                        Monitor.Wait(queue);
                    }
                }
            }
        }
    }
}
