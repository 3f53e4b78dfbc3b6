// Stand-in for Mono.Android: android.os.Build. No device here: Model is empty until a run or test sets it.
namespace Android.OS
{
    public static class Build
    {
        public static string Model { get; set; }

        public static class VERSION
        {
            // The API level this stand-in plays.
            public static BuildVersionCodes SdkInt { get { return BuildVersionCodes.Kitkat; } }
        }
    }
}
