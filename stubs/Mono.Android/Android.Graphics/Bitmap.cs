// Stand-in for Mono.Android: android.graphics.Bitmap, an image in memory (the type the map's marker icons take). No image
// codec here: a bitmap from BitmapFactory keeps the bytes of the file or stream it was read from, and compressing it writes
// those bytes as they are, whatever the format asked.
namespace Android.Graphics
{
    public sealed class Bitmap : Java.Lang.Object
    {
        public Bitmap() { }

        internal Bitmap(byte[] data) { Data = data; }

        internal byte[] Data { get; private set; }

        public bool IsRecycled { get; private set; }

        public void Recycle() { IsRecycled = true; }

        public bool Compress(CompressFormat format, int quality, System.IO.Stream stream)
        {
            if (IsRecycled)
                throw new Java.Lang.IllegalStateException("Can't compress a recycled bitmap");
            byte[] data = Data ?? new byte[0];
            stream.Write(data, 0, data.Length);
            return true;
        }

        public sealed class Config : Java.Lang.Object
        {
            Config() { }

            public static readonly Config Rgb565 = new Config();

            public static readonly Config Argb8888 = new Config();
        }

        public sealed class CompressFormat : Java.Lang.Object
        {
            CompressFormat() { }

            public static readonly CompressFormat Jpeg = new CompressFormat();

            public static readonly CompressFormat Png = new CompressFormat();
        }

        // No decoder here: a bitmap read from a file or stream has no known size (0); a made one has the size it was made with.
        public int Width { get; private set; }

        public int Height { get; private set; }

        public static Bitmap CreateBitmap(int width, int height, Config config) { return new Bitmap { Width = width, Height = height }; }

        // The part (x, y, width, height) of the source through the matrix: a bitmap of the source's bytes (no pixels to move) whose
        // size is that of the part's transformed bounds, rounded.
        public static Bitmap CreateBitmap(Bitmap source, int x, int y, int width, int height, Matrix m, bool filter)
        {
            double[] xs = new double[4], ys = new double[4];
            for (int i = 0; i < 4; i++)
            {
                int px = i % 2 * width, py = i / 2 * height;
                xs[i] = m.ScaleX * px + m.SkewX * py + m.TransX;
                ys[i] = m.SkewY * px + m.ScaleY * py + m.TransY;
            }
            return new Bitmap(source.Data)
            {
                Width = Java.Lang.Math.Round((float)(System.Linq.Enumerable.Max(xs) - System.Linq.Enumerable.Min(xs))),
                Height = Java.Lang.Math.Round((float)(System.Linq.Enumerable.Max(ys) - System.Linq.Enumerable.Min(ys)))
            };
        }
    }
}
