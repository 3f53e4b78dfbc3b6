// Stand-in for Mono.Android: android.os.Handler, which queues messages and runnables on a looper and handles them on its thread.
using System;
using Android.Runtime;

namespace Android.OS
{
    /// <summary>
    /// Sends through Looper.Enqueue with no in-use check: sending a Message already queued queues
    /// it twice, where Android throws IllegalStateException.
    /// </summary>
    public class Handler : Java.Lang.Object
    {
        public interface ICallback : IJavaObject
        {
            bool HandleMessage(Message msg);
        }

        sealed class ActionCallback : Java.Lang.Object, ICallback
        {
            readonly Action<Message> handler;
            public ActionCallback(Action<Message> handler) { this.handler = handler; }
            public bool HandleMessage(Message msg) { handler(msg); return true; }
        }

        readonly ICallback callback;

        public Handler() : this(CurrentLooper(), null) { }

        public Handler(ICallback callback) : this(CurrentLooper(), callback) { }

        public Handler(Action<Message> handler) : this(CurrentLooper(), new ActionCallback(handler)) { }

        public Handler(Looper looper) : this(looper, null) { }

        public Handler(Looper looper, ICallback callback)
        {
            if (looper == null)
                throw new ArgumentNullException(nameof(looper));
            Looper = looper;
            this.callback = callback;
        }

        public Looper Looper { get; private set; }

        static Looper CurrentLooper()
        {
            Looper looper = Looper.MyLooper();
            if (looper == null)
                throw new InvalidOperationException("Can't create handler inside thread that has not called Looper.prepare()");
            return looper;
        }

        public virtual void HandleMessage(Message msg) { }

        public void DispatchMessage(Message msg)
        {
            if (msg.Callback != null)
                msg.Callback();
            else if (callback == null || !callback.HandleMessage(msg))
                HandleMessage(msg);
        }

        public bool Post(Action action)
        {
            Message msg = Message.Obtain();
            msg.Callback = action;
            return SendMessage(msg);
        }

        public bool SendEmptyMessage(int what)
        {
            Message msg = Message.Obtain();
            msg.What = what;
            return SendMessage(msg);
        }

        public bool SendMessage(Message msg)
        {
            msg.Target = this;
            return Looper.Enqueue(msg, Looper.UptimeMillis);
        }

        public bool SendMessageDelayed(Message msg, long delayMillis)
        {
            msg.Target = this;
            return Looper.Enqueue(msg, Looper.UptimeMillis + Math.Max(0, delayMillis));
        }

        public bool SendEmptyMessageDelayed(int what, long delayMillis)
        {
            Message msg = Message.Obtain();
            msg.What = what;
            return SendMessageDelayed(msg, delayMillis);
        }

        public bool PostDelayed(Action action, long delayMillis)
        {
            Message msg = Message.Obtain();
            msg.Callback = action;
            return SendMessageDelayed(msg, delayMillis);
        }

        public Message ObtainMessage() { return Message.Obtain(this); }

        public Message ObtainMessage(int what) { return Message.Obtain(this, what); }

        public Message ObtainMessage(int what, Java.Lang.Object obj) { return Message.Obtain(this, what, obj); }

        public Message ObtainMessage(int what, int arg1, int arg2) { return Message.Obtain(this, what, arg1, arg2); }

        // Whether messages with this What wait in the queue for this handler.
        public bool HasMessages(int what) { return Looper.HasMessages(this, what); }

        /// <summary>
        /// Messages carrying an action never match here, nor in HasMessages; on Android a posted
        /// runnable's what is 0, so RemoveMessages(0) removes it too.
        /// </summary>
        public void RemoveMessages(int what) { Looper.RemoveMessages(this, what); }
    }
}
