// Stand-in for Mono.Android: the flags of a Notification.
using System;

namespace Android.App
{
    [Flags]
    public enum NotificationFlags
    {
        OngoingEvent = 2,
        ForegroundService = 64,
    }
}
