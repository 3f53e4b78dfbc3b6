// Stand-in for Mono.Android: android.content.BroadcastReceiver, told of the broadcast intents its filter matches (Context.SendBroadcast).
namespace Android.Content
{
    public abstract class BroadcastReceiver : Java.Lang.Object
    {
        public abstract void OnReceive(Context context, Intent intent);
    }
}
