// Stand-in for Mono.Android: what a PhoneStateListener listens to.
using System;

namespace Android.Telephony
{
    [Flags]
    public enum PhoneStateListenerFlags
    {
        None = 0,
        SignalStrengths = 256,
    }
}
