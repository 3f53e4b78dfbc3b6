// Stand-in for Mono.Android: android.graphics.BitmapFactory, reads an image file or stream into a Bitmap holding its bytes
// (no decoder here, so the options' sample size and colour format change nothing); a file that is not there gives null.
namespace Android.Graphics
{
    public class BitmapFactory : Java.Lang.Object
    {
        public static Bitmap DecodeFile(string pathName)
        {
            return System.IO.File.Exists(pathName) ? new Bitmap(System.IO.File.ReadAllBytes(pathName)) : null;
        }

        public static Bitmap DecodeStream(System.IO.Stream @is, Rect outPadding, Options opts)
        {
            var copy = new System.IO.MemoryStream();
            @is.CopyTo(copy);
            return copy.Length == 0 ? null : new Bitmap(copy.ToArray());
        }

        public class Options : Java.Lang.Object
        {
            public byte[] InTempStorage { get; set; }

            public Bitmap.Config InPreferredConfig { get; set; }

            public bool InPurgeable { get; set; }

            public int InSampleSize { get; set; }

            public bool InInputShareable { get; set; }

            // Decode only the bounds: the decode gives no bitmap.
            public bool InJustDecodeBounds { get; set; }

            // The image's size the decode found: none here (no decoder), so 0.
            public int OutWidth { get; set; }

            public int OutHeight { get; set; }

            public int InDensity { get; set; }
        }

        // The image of one of the app's drawables (no pixels here; an unknown id throws as Resources.GetDrawable does).
        public static Bitmap DecodeResource(Android.Content.Res.Resources res, int id)
        {
            res.GetDrawable(id);
            return new Bitmap();
        }

        public static Bitmap DecodeFile(string pathName, Options opts)
        {
            return opts != null && opts.InJustDecodeBounds ? null : DecodeFile(pathName);
        }
    }
}
