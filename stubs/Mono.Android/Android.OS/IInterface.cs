// Stand-in for Mono.Android: android.os.IInterface, the base of AIDL interfaces.
using Android.Runtime;

namespace Android.OS
{
    public interface IInterface : IJavaObject
    {
        IBinder AsBinder ();
    }
}
