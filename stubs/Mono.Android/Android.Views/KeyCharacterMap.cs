// Stand-in for Mono.Android: android.view.KeyCharacterMap; the device here has no physical keys.
namespace Android.Views
{
    public class KeyCharacterMap : Java.Lang.Object
    {
        public static bool DeviceHasKey(Keycode keyCode) { return false; }
    }
}
