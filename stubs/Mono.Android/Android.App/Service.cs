// Stand-in for Mono.Android: android.app.Service, created and bound by Context.BindService (see ActiveServices).
using Android.Content;
using Android.OS;

namespace Android.App
{
    public abstract class Service : Context
    {
        public virtual void OnCreate() { }

        public abstract IBinder OnBind(Intent intent);

        public virtual bool OnUnbind(Intent intent) { return false; }

        public virtual void OnDestroy() { }

        public virtual StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId) { return StartCommandResult.Sticky; }

        // No status bar here: a foreground service is an ordinary one.
        public void StartForeground(int id, Notification notification) { }

        public void StopForeground(bool removeNotification) { }

        public void StopSelf() { }
    }
}
