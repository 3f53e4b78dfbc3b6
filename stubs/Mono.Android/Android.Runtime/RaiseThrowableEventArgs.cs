// Stand-in for Mono.Android: the event data of AndroidEnvironment.UnhandledExceptionRaiser.
namespace Android.Runtime
{
    public class RaiseThrowableEventArgs : System.EventArgs
    {
        public RaiseThrowableEventArgs(System.Exception exception) { Exception = exception; }

        public System.Exception Exception { get; private set; }

        public bool Handled { get; set; }
    }
}
