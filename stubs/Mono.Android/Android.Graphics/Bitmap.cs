// Stand-in for Mono.Android: android.graphics.Bitmap, an image of a size (no pixels are kept: nothing is drawn here).
namespace Android.Graphics
{
    public sealed class Bitmap : Java.Lang.Object
    {
        Bitmap(int width, int height) { Width = width; Height = height; }

        public int Width { get; private set; }

        public int Height { get; private set; }

        public static Bitmap CreateBitmap(int width, int height, Config config) { return new Bitmap(width, height); }

        public sealed class Config : Java.Lang.Object
        {
            Config() { }

            public static readonly Config Argb8888 = new Config();
            public static readonly Config Rgb565 = new Config();
        }
    }
}
