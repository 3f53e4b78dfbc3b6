// Stand-in for Mono.Android: android.net.ConnectivityManager. The device here is this machine, whose network is taken as
// connected through Wi-Fi; the other network types are absent (null).
namespace Android.Net
{
    public class ConnectivityManager : Java.Lang.Object
    {
        public NetworkInfo ActiveNetworkInfo { get { return GetNetworkInfo(ConnectivityType.Wifi); } }

        public NetworkInfo GetNetworkInfo(ConnectivityType networkType)
        {
            return networkType == ConnectivityType.Wifi ? new NetworkInfo(networkType) : null;
        }
    }
}
