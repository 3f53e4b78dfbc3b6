// Stand-in for Mono.Android: Android.Runtime.AndroidEnvironment; no Java exceptions cross into .NET here, so the event never fires.
namespace Android.Runtime
{
    public static class AndroidEnvironment
    {
        public static event System.EventHandler<RaiseThrowableEventArgs> UnhandledExceptionRaiser;

        internal static void Raise(RaiseThrowableEventArgs e) { UnhandledExceptionRaiser?.Invoke(null, e); }
    }
}
