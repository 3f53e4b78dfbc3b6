// Stand-in for Mono.Android: the screen size bits of a Configuration.
using System;

namespace Android.Content.Res
{
    [Flags]
    public enum ScreenLayout
    {
        SizeSmall = 1,
        SizeNormal = 2,
        SizeLarge = 3,
        SizeXlarge = 4,
        SizeMask = 15,
    }
}
