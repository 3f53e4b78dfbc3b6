// Stand-in for Mono.Android: the flags of an intent that starts an activity.
using System;

namespace Android.Content
{
    [Flags]
    public enum ActivityFlags
    {
        NoHistory = 0x40000000,
        SingleTop = 0x20000000,
        NewTask = 0x10000000,
        ClearTop = 0x04000000,
        ForwardResult = 0x02000000,
        ReorderToFront = 0x00020000,
        BroughtToFront = 0x00400000,
        ClearTask = 0x00008000,
    }
}
