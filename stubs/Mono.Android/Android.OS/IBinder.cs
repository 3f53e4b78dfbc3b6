// Stand-in for Mono.Android: the binder a bound service hands to its clients.
using Android.Runtime;

namespace Android.OS
{
    public interface IBinder : IJavaObject
    {
    }
}
