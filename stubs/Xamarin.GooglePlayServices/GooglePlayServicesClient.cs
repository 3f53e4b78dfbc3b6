// Stand-in for Google Play services: com.google.android.gms.common, the services' availability (always there) and a client's
// connection callbacks.
using Android.OS;

namespace Android.Gms.Common
{
    public sealed class ConnectionResult : Java.Lang.Object
    {
        public const int Success = 0;
        public const int ServiceVersionUpdateRequired = 2;

        public ConnectionResult(int errorCode) { ErrorCode = errorCode; }

        public int ErrorCode { get; private set; }
    }

    public sealed class GooglePlayServicesUtil : Java.Lang.Object
    {
        public static int IsGooglePlayServicesAvailable(Android.Content.Context context) { return ConnectionResult.Success; }

        // A dialog only for an error a user can resolve; none here.
        public static Android.App.Dialog GetErrorDialog(int errorCode, Android.App.Activity activity, int requestCode) { return null; }
    }

    public interface IGooglePlayServicesClientConnectionCallbacks : Android.Runtime.IJavaObject
    {
        void OnConnected(Bundle connectionHint);

        void OnDisconnected();
    }

    public interface IGooglePlayServicesClientOnConnectionFailedListener : Android.Runtime.IJavaObject
    {
        void OnConnectionFailed(ConnectionResult result);
    }
}
