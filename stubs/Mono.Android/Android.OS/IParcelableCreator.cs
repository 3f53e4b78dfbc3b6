// Stand-in for Mono.Android: android.os.Parcelable.Creator.
using Android.Runtime;

namespace Android.OS
{
    public interface IParcelableCreator : IJavaObject
    {
    }
}
