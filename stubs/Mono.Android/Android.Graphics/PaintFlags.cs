// Stand-in for Mono.Android: the flags of a Paint.
using System;

namespace Android.Graphics
{
    [Flags]
    public enum PaintFlags
    {
        AntiAlias = 1,
    }
}
