// Stand-in for Mono.Android: android.os.Message, what a Handler queues and a Messenger carries.
using System;

namespace Android.OS
{
    public sealed class Message : Java.Lang.Object
    {
        Bundle data;

        public int What { get; set; }

        public Messenger ReplyTo { get; set; }

        public Handler Target { get; set; }

        // Set by Handler.Post: a message that runs this instead of being handled.
        internal Action Callback { get; set; }

        internal long When { get; set; }

        // As on Android, reading Data creates an empty bundle when none was set.
        public Bundle Data
        {
            get { return data ?? (data = new Bundle()); }
            set { data = value; }
        }

        public static Message Obtain() { return new Message(); }

        public static Message Obtain(Handler h) { return new Message { Target = h }; }

        public static Message Obtain(Handler h, int what) { return new Message { Target = h, What = what }; }

        public static Message Obtain(Handler h, int what, Java.Lang.Object obj) { return new Message { Target = h, What = what, Obj = obj }; }

        public static Message Obtain(Handler h, int what, int arg1, int arg2) { return new Message { Target = h, What = what, Arg1 = arg1, Arg2 = arg2 }; }

        public Java.Lang.Object Obj { get; set; }

        public int Arg1 { get; set; }

        public int Arg2 { get; set; }

        // Sends this message to its target handler.
        public void SendToTarget() { Target.SendMessage(this); }
    }
}
