// Stand-in for Mono.Android: android.telephony.PhoneStateListener; this machine has no modem, so no signal change is reported.
namespace Android.Telephony
{
    public class PhoneStateListener : Java.Lang.Object
    {
        public virtual void OnSignalStrengthsChanged(SignalStrength signalStrength) { }
    }
}
