// Stand-in for Mono.Android: android.os.Messenger, a reference to a Handler that others can send messages to,
// handed across a service binding as its binder. Services and clients share this process, so a message goes to the handler as is.
using System;

namespace Android.OS
{
    public sealed class Messenger : Java.Lang.Object
    {
        sealed class MessengerBinder : Java.Lang.Object, IBinder
        {
            public MessengerBinder(Handler target) { Target = target; }
            public Handler Target { get; private set; }
        }

        readonly MessengerBinder binder;

        public Messenger(Handler target) { binder = new MessengerBinder(target); }

        public Messenger(IBinder target)
        {
            binder = target as MessengerBinder;
            if (binder == null)
                throw new InvalidCastException("The binder is not a Messenger's binder");
        }

        public IBinder Binder { get { return binder; } }

        public void Send(Message message)
        {
            if (!binder.Target.SendMessage(message))
                throw new InvalidOperationException("The target handler's looper has quit");
        }
    }
}
