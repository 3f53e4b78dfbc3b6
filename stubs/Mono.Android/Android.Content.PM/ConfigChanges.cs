// Stand-in for Mono.Android: the configuration changes an activity handles itself (manifest configChanges).
using System;

namespace Android.Content.PM
{
    [Flags]
    public enum ConfigChanges
    {
        Orientation = 0x80,
        KeyboardHidden = 0x20,
        ScreenSize = 0x400,
        LayoutDirection = 0x2000,
        Keyboard = 0x10,
        ScreenLayout = 0x100,
    }
}
