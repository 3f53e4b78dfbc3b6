/*
 * Small static helpers for the Android app: logging at error level, a digits-only check, tablet
 * detection from the screen-size class, and showing a long toast.
 */
using Android.Content;
using Android.Telephony;
using Android.Util;
using Android.Widget;
using Java.Util.Regex;

namespace taldaLor.SFA.Android.Util
{
	public class CommonUtils
	{
		public static string tag = "commonUtils";
        
		public static void LogWuwei (string tag, string msg)
		{
			Log.Error (tag, msg);
		}
        
		public static bool isNumeric (string str)
		{
			// Matches() requires the whole string to fit, so "123" and the empty string give true
			// and "12a" gives false.
			Pattern pattern = Pattern.Compile ("[0-9]*");
			return pattern.Matcher (str).Matches ();
		}

		public static bool isTablet (Context context)
		{
			// Masks out the screen-size bits, so large and xlarge screens count as tablets.
			return (context.Resources.Configuration.ScreenLayout & global::Android.Content.Res.ScreenLayout.SizeMask) >= global::Android.Content.Res.ScreenLayout.SizeLarge;
		}
        
		public static void showToast (Context ctxt, string text)
		{
            Toast.MakeText(ctxt, text, ToastLength.Long).Show();
		}
	}
}
