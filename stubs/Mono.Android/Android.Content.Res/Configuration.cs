// Stand-in for Mono.Android: android.content.res.Configuration, the device configuration handed to OnConfigurationChanged.
namespace Android.Content.Res
{
    public class Configuration : Java.Lang.Object
    {
        public KeyboardHidden KeyboardHidden { get; set; }

        // The device here has a normal (phone-sized) screen.
        public ScreenLayout ScreenLayout { get; set; } = ScreenLayout.SizeNormal;
    }
}
