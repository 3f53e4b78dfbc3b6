// Stand-in for Google Play services: the callbacks of a client's connection (GooglePlayServicesClient).
using Android.OS;
using Android.Runtime;

namespace Android.Gms.Common
{
    public interface IGooglePlayServicesClientConnectionCallbacks : IJavaObject
    {
        void OnConnected(Bundle connectionHint);

        void OnDisconnected();
    }

    public interface IGooglePlayServicesClientOnConnectionFailedListener : IJavaObject
    {
        void OnConnectionFailed(ConnectionResult result);
    }
}
