/*
 * A service that manages a foreground notification. OnCreate builds the notification once.
 * OnStartCommand and OnBind both pass their intent to handleCommand, which, depending on the
 * intent's action, promotes the service to the foreground, drops it back, or brings the app's top
 * activity forward. Tapping the notification sends ACTION_LAUNCH_TOP_TASK back to this service
 * through a PendingIntent. Exceptions on these paths are caught and ignored, and unbinding stops
 * the service.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Android.Util;
using System.Runtime;
using System.Linq;

namespace taldaLor.SFA.Android.Utility
{
	/// <summary>
	/// Kept running with a foreground notification; the action is chosen by the intent passed to
	/// OnBind or OnStartCommand.
	/// </summary>
	[Service (Label = "ForegroundService", Exported = true, Enabled = true, Icon = "@drawable/logo")]
	public class ForegroundService : Service
	{
		const string TAG = "ForegroundService";
		public const string ACTION_FOREGROUND = "teldeDex.mobile.android.FOREGROUND";
		public const string ACTION_BACKGROUND = "teldeDex.mobile.android.BACKGROUND";
		public const string ACTION_LAUNCH_TOP_TASK = "teldeDex.mobile.android.launchtoptask";

		Notification notification;
		public override void OnCreate ()
		{
			base.OnCreate ();
			var appName = GetText (Resource.String.ApplicationName);
			notification = createNotification (appName);
		}

		public override void OnDestroy ()
		{
			base.OnDestroy ();
		}

		public override StartCommandResult OnStartCommand (Intent intent, StartCommandFlags flags, int startId)
		{
			handleCommand (intent);
			return base.OnStartCommand (intent, flags, startId);
		}

		void stopForegroundCompat (int id)
		{
			try{
				// Passing true also removes the notification.
				StopForeground (true);
			}catch{
			}
		}

		public void startForegroundCompat (int id, Notification notification)
		{
			StartForeground (id, notification);
		}

		private void handleCommand (Intent intent)
		{
			if (intent == null) {
				return;
			}

			try{
				if (ACTION_FOREGROUND.Equals (intent.Action)) {
					// Uses the notification built once in OnCreate.
					startForegroundCompat (2131100533, notification);
				} else if (ACTION_BACKGROUND.Equals (intent.Action)) {
					stopForegroundCompat (2131100533);
				} else if (ACTION_LAUNCH_TOP_TASK.Equals (intent.Action)) { 
					startTopActivity ();
				}
			}catch{
			}
		}

		private void startTopActivity ()
		{
			try{			
				// Takes the first running task whose base activity belongs to this package and
				// restarts that task's top activity. NewTask is required when an activity is
				// started from a service, and ClearTop with SingleTop reuses the existing instance
				// instead of stacking a new one.
				var activityManager = (ActivityManager)this.ApplicationContext.GetSystemService (Context.ActivityService);
				var runningTasks = activityManager.GetRunningTasks (int.MaxValue).ToList();

				ActivityManager.RunningTaskInfo runningTask = null;
				for (int i = 0; i < runningTasks.Count; i++) {
					runningTask = runningTasks [i];
					if (runningTask.BaseActivity.PackageName.Equals (ApplicationContext.PackageName)) {
						var topActivity = runningTask.TopActivity;
						var topIntent = new Intent ();
						topIntent.SetComponent (topActivity);
						topIntent.SetFlags (ActivityFlags.NewTask | ActivityFlags.SingleTop | ActivityFlags.ClearTop);
						this.StartActivity (topIntent);
						break;
					}
				}
			}catch{
			}
		}

		private Notification createNotification (string text)
		{
			try{
				Notification notification = new Notification (Resource.Drawable.app_icon_128, text, 1);
				notification.Flags = NotificationFlags.ForegroundService | NotificationFlags.OngoingEvent;

				var nfIntent = new Intent ();
				// Restricting the intent to this package keeps the notification's PendingIntent
				// aimed at this app's service.
				nfIntent.SetPackage (PackageName);
				nfIntent.SetAction (ACTION_LAUNCH_TOP_TASK);

				var pendingIntent = PendingIntent.GetService (this, 0, nfIntent, 0);					
				notification.SetLatestEventInfo (this, GetText (Resource.String.ebService), text, pendingIntent);
				return notification;
			}catch{
			}

			return null;
		}

		public override IBinder OnBind (Intent intent)
		{
			handleCommand (intent);
			return null;
		}

		public override bool OnUnbind (Intent intent)
		{
			// Stops the service once clients unbind, even if it was also started with a command.
			StopSelf ();
			return base.OnUnbind (intent);
		}
	}
}
