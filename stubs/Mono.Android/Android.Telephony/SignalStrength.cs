// Stand-in for Mono.Android: android.telephony.SignalStrength, a radio's signal (none here: GSM 99, unknown).
namespace Android.Telephony
{
    public class SignalStrength : Java.Lang.Object
    {
        public bool IsGsm { get { return true; } }

        public int GsmSignalStrength { get { return 99; } }

        public int CdmaDbm { get { return -120; } }
    }
}
