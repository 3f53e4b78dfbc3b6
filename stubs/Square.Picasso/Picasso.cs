// Stand-in for Square.Picasso: Picasso.With(context).Load(file)[.Resize(w, h)].Into(imageView). The file is read on a
// worker thread and its bytes shown in the ImageView (as its Drawable) on the main thread; a file that cannot be read
// leaves the view as it was.
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Android.Widget;

namespace Square.Picasso
{
    public class Picasso : Java.Lang.Object
    {
        Picasso() { }

        public static Picasso With(Context context) { return new Picasso(); }

        public RequestCreator Load(Java.IO.File file) { return new RequestCreator(file.Path); }
    }

    public class RequestCreator : Java.Lang.Object
    {
        readonly string path;
        int width, height;

        internal RequestCreator(string path) { this.path = path; }

        public RequestCreator Resize(int targetWidth, int targetHeight)
        {
            width = targetWidth;
            height = targetHeight;
            return this;
        }

        public void Into(ImageView target)
        {
            var main = new Handler(Looper.MainLooper);
            Task.Run(() =>
            {
                byte[] bytes;
                try { bytes = System.IO.File.ReadAllBytes(path); }
                catch (System.IO.IOException) { return; }
                catch (System.UnauthorizedAccessException) { return; }
                main.Post(() => target.SetImageDrawable(new ImageDrawable(path, bytes, width, height)));
            });
        }
    }

    /// <summary>The image Picasso loaded: its file, bytes and the size asked for (0 when not resized).</summary>
    public class ImageDrawable : Android.Graphics.Drawables.Drawable
    {
        internal ImageDrawable(string path, byte[] bytes, int width, int height)
        {
            Path = path;
            Bytes = bytes;
            Width = width;
            Height = height;
        }

        public string Path { get; private set; }

        public byte[] Bytes { get; private set; }

        public int Width { get; private set; }

        public int Height { get; private set; }
    }
}
