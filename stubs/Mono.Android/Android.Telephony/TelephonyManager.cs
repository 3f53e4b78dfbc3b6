// Stand-in for Mono.Android: android.telephony.TelephonyManager; this machine has no modem, its DeviceId is the machine's name.
namespace Android.Telephony
{
    public class TelephonyManager : Java.Lang.Object
    {
        public virtual string DeviceId { get { return System.Environment.MachineName; } }

        // No modem: a listener is kept by nobody and never called.
        public virtual void Listen(PhoneStateListener listener, PhoneStateListenerFlags events) { }
    }
}
