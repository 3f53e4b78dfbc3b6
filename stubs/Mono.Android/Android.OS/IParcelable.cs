// Stand-in for Mono.Android: android.os.Parcelable.
using Android.Runtime;

namespace Android.OS
{
    /// <summary>
    /// Implemented here by Uri, whose WriteToParcel writes nothing.
    /// </summary>
    public interface IParcelable : IJavaObject
    {
        int DescribeContents ();
        void WriteToParcel (Parcel dest, ParcelableWriteFlags flags);
    }
}
