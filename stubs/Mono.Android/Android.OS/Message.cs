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
    }
}
