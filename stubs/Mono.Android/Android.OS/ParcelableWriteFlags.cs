// Stand-in for Mono.Android: flags of Parcelable.writeToParcel.
using System;

namespace Android.OS
{
    [Flags]
    public enum ParcelableWriteFlags
    {
        None = 0,
        ReturnValue = 1,
    }
}
