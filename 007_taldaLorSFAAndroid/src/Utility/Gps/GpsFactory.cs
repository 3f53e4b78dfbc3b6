/*
 * Hands out the singleton location object for a GpsModel and remembers it, so DisposeGps can clear
 * App.IsGpsStart, stop that instance and forget it. An unrecognised model returns null and leaves
 * any earlier instance in place.
 */
using taldaLor.SFA.Shared.Utility;
using Android.Content;
using Android.Widget;
using Android.Util;
using Android.Telephony;

namespace taldaLor.SFA.Android.Utility.Gps
{    
    public class GpsFactory
    {
    	private static IGpsLocation CurrentGpsInstance { get; set; }

		public static IGpsLocation getGpsInstance(GpsModel model)
		{
			switch (model)
			{
				case GpsModel.V1:
					CurrentGpsInstance = V1GpsLocation.Instance;
					return CurrentGpsInstance;
				case GpsModel.V2:
					CurrentGpsInstance = V2GpsLocation.Instance;
					return CurrentGpsInstance;
				case GpsModel.V3:
					CurrentGpsInstance = V3GpsLocation.Instance;
					return CurrentGpsInstance;
				default:
					return null;
			}

		}

		public static void DisposeGps()
		{
			if (CurrentGpsInstance != null) {

				App.IsGpsStart = false;

				CurrentGpsInstance.StopGpsLocation ();

				CurrentGpsInstance = null;

			}
		}
    }
}
