// Stand-in for Mono.Android: android.app.PendingIntent, an intent kept to be sent later.
namespace Android.App
{
    public sealed class PendingIntent : Java.Lang.Object
    {
        PendingIntent(Android.Content.Intent intent) { Intent = intent; }

        internal Android.Content.Intent Intent { get; private set; }

        public static PendingIntent GetService(Android.Content.Context context, int requestCode, Android.Content.Intent intent, int flags) { return new PendingIntent(intent); }
    }
}
