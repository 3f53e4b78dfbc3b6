// Stand-in for Mono.Android: android.util.DisplayMetrics, the screen's size: a 480x800 phone at density 1 here.
namespace Android.Util
{
    public class DisplayMetrics : Java.Lang.Object
    {
        public int WidthPixels { get; set; } = 480;

        public int HeightPixels { get; set; } = 800;

        public float Density { get; set; } = 1;
    }
}
