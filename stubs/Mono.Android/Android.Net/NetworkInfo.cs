// Stand-in for Mono.Android: android.net.NetworkInfo, the state of a network (see ConnectivityManager).
namespace Android.Net
{
    public class NetworkInfo : Java.Lang.Object
    {
        internal NetworkInfo(ConnectivityType type) { Type = type; }

        public ConnectivityType Type { get; private set; }

        public bool IsConnected { get { return true; } }

        public bool IsConnectedOrConnecting { get { return true; } }

        public bool IsAvailable { get { return true; } }
    }
}
