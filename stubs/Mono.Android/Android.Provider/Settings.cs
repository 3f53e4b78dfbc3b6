// Stand-in for Mono.Android: android.provider.Settings.System, the device's system settings (airplane mode off here).
namespace Android.Provider
{
    public sealed class Settings : Java.Lang.Object
    {
        public const string ActionBluetoothSettings = "android.settings.BLUETOOTH_SETTINGS";

        public const string ActionLocationSourceSettings = "android.settings.LOCATION_SOURCE_SETTINGS";

        public class System : Java.Lang.Object
        {
            public const string AirplaneModeOn = "airplane_mode_on";

            public static int GetInt(Android.Content.ContentResolver cr, string name, int def) { return def; }
        }
    }
}
