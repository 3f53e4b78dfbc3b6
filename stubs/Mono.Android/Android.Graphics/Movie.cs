// Stand-in for Mono.Android: android.graphics.Movie, an animated image. No image decoder here: a movie has no frames and
// no size, and DecodeStream reads no stream (null, as Android answers for data it can't decode).
namespace Android.Graphics
{
    public class Movie : Java.Lang.Object
    {
        public static Movie DecodeStream(System.IO.Stream inputStream) { return null; }

        public int Width() { return 0; }

        public int Height() { return 0; }

        public int Duration() { return 0; }

        public bool SetTime(int relativeMilliseconds) { return true; }

        public void Draw(Canvas canvas, float x, float y) { }
    }
}
