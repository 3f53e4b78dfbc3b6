// Stand-in for Mono.Android: java.util.EventListener.
using Android.Runtime;

namespace Java.Util
{
    public interface IEventListener : IJavaObject
    {
    }
}
