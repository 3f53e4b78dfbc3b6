// Stand-in for Google Play services: com.google.android.gms.location.LocationRequest, how often and how precisely to locate.
namespace Android.Gms.Location
{
    public class LocationRequest : Java.Lang.Object
    {
        public const int PriorityHighAccuracy = 100;
        public const int PriorityBalancedPowerAccuracy = 102;
        public const int PriorityLowPower = 104;
        public const int PriorityNoPower = 105;

        LocationRequest() { }

        public static LocationRequest Create() { return new LocationRequest { Priority = PriorityBalancedPowerAccuracy, Interval = 3600000, FastestInterval = 600000 }; }

        public int Priority { get; private set; }

        public long Interval { get; private set; }

        public long FastestInterval { get; private set; }

        /// <summary>
        /// No validation, whereas the real setters throw IllegalArgumentException for an unknown
        /// priority or a negative interval.
        /// </summary>
        public LocationRequest SetPriority(int priority) { Priority = priority; return this; }

        public LocationRequest SetInterval(long millis) { Interval = millis; return this; }

        public LocationRequest SetFastestInterval(long millis) { FastestInterval = millis; return this; }
    }
}
