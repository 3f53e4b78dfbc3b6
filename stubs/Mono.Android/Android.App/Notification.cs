// Stand-in for Mono.Android: android.app.Notification, the status bar entry of a foreground service (no status bar here).
namespace Android.App
{
    public class Notification : Java.Lang.Object
    {
        public Notification(int icon, string tickerText, long when)
        {
            Icon = icon;
            TickerText = tickerText;
        }

        public int Icon { get; private set; }

        public string TickerText { get; private set; }

        public NotificationFlags Flags { get; set; }

        public void SetLatestEventInfo(Android.Content.Context context, string contentTitle, string contentText, PendingIntent contentIntent) { }
    }
}
