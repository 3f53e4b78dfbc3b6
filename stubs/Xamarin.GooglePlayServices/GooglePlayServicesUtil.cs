// Stand-in for Google Play services: com.google.android.gms.common.GooglePlayServicesUtil, the services' availability (always there).
namespace Android.Gms.Common
{
    public sealed class GooglePlayServicesUtil : Java.Lang.Object
    {
        public static int IsGooglePlayServicesAvailable(Android.Content.Context context) { return ConnectionResult.Success; }

        // A dialog only for an error a user can resolve; none here.
        public static Android.App.Dialog GetErrorDialog(int errorCode, Android.App.Activity activity, int requestCode) { return null; }
    }
}
