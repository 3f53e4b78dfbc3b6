// Stand-in for Mono.Android: android.provider.MediaStore, the camera intent's action and its output extra (the device answers it: DeviceInput).
namespace Android.Provider
{
    public sealed class MediaStore : Java.Lang.Object
    {
        public const string ActionImageCapture = "android.media.action.IMAGE_CAPTURE";

        public const string ExtraOutput = "output";
    }
}
