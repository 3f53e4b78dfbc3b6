// Stand-in for Mono.Android: flags of Context.BindService.
using System;

namespace Android.Content
{
    [Flags]
    public enum Bind
    {
        AutoCreate = 1,
    }
}
