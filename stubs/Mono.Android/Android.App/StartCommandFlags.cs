// Stand-in for Mono.Android: the flags passed to Service.OnStartCommand.
using System;

namespace Android.App
{
    [Flags]
    public enum StartCommandFlags
    {
        Redelivery = 1,
        Retry = 2,
    }
}
