// Stand-in for Google Play services: com.google.android.gms.common.ConnectionResult, why a client could not connect.
namespace Android.Gms.Common
{
    public class ConnectionResult : Java.Lang.Object
    {
        public const int Success = 0;
        public const int ServiceMissing = 1;
        public const int ServiceVersionUpdateRequired = 2;

        public ConnectionResult(int errorCode) { ErrorCode = errorCode; }

        public int ErrorCode { get; private set; }
    }
}
