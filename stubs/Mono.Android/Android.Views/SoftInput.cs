// Stand-in for Mono.Android: a window's soft input (on-screen keyboard) mode.
using System;

namespace Android.Views
{
    [Flags]
    public enum SoftInput
    {
        StateHidden = 2,
        AdjustPan = 32,
    }
}
