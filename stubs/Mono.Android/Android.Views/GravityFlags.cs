// Stand-in for Mono.Android: android.view.Gravity's flags, where a view or its content is placed (kept only: no layout here).
using System;

namespace Android.Views
{
    [Flags]
    public enum GravityFlags
    {
        NoGravity = 0,
        CenterHorizontal = 1,
        Left = 3,
        Right = 5,
        CenterVertical = 16,
        Top = 48,
        Bottom = 80,
        Center = 17,
    }
}
