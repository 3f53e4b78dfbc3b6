/*
 * A static registry of open activities. AddActivity skips duplicates, and Finish walks the list
 * from its end, finishing and removing each entry so that the indexes stay valid as entries
 * disappear.
 */
using System.Collections.Generic;
using Android.App;
using System.Linq;

namespace taldaLor.SFA.Android.Utility
{
	public class ActivityManger
	{
		static IList<Activity> activities = new List<Activity> ();

		public static void AddActivity(Activity activity)
		{
			if(!activities.Contains(activity))
			{
				activities.Add (activity);
			}
		}

		public static void RemoveActivity(Activity activity)
		{
			if(activities.Contains(activity))
			{
				activities.Remove (activity);
			}
		}

		public static void Finish()
		{
			for(int i = activities.Count-1;i >= 0 ;i --)
			{
				activities[i].Finish ();
				activities.RemoveAt (i);
			}
		}
	}
}
