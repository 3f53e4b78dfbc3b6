// Stand-in for Mono.Android: what Canvas.Save saves.
using System;

namespace Android.Graphics
{
    [Flags]
    public enum SaveFlags
    {
        Matrix = 1,
        All = 31,
    }
}
