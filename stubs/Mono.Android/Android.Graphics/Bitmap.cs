// Stand-in for Mono.Android: android.graphics.Bitmap, an image in memory (the type the map's marker icons take).
namespace Android.Graphics
{
    public sealed class Bitmap : Java.Lang.Object
    {
    }
}
