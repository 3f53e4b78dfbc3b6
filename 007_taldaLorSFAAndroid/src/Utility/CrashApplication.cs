/*
 * Application subclass registered through [Application]; OnCreate only calls the base.
 */
using Android.App;
using Android.Content;
using taldaLor.SFA.Shared.Utility;

namespace taldaLor.SFA.Android.Utility
{
	[Application]
	public class CrashApplication : Application
	{
		public override void OnCreate ()
		{
			base.OnCreate ();
		}
	}
}
