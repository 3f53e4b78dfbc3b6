// Stand-in for Mono.Android: android.content.res.Configuration, the device configuration handed to OnConfigurationChanged.
namespace Android.Content.Res
{
    public class Configuration : Java.Lang.Object
    {
        public KeyboardHidden KeyboardHidden { get; set; }
    }
}
