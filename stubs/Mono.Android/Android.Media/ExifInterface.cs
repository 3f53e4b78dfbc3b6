// Stand-in for Mono.Android: android.media.ExifInterface, reading the integer tags of a JPEG file's EXIF (its first IFD).
namespace Android.Media
{
    public class ExifInterface : Java.Lang.Object
    {
        public const string TagOrientation = "Orientation";

        static readonly System.Collections.Generic.Dictionary<string, int> tagNumbers = new System.Collections.Generic.Dictionary<string, int> { { TagOrientation, 0x0112 } };

        readonly System.Collections.Generic.Dictionary<int, int> values = new System.Collections.Generic.Dictionary<int, int>();

        /// <summary>Reads the file's EXIF; a file that is no JPEG or has no EXIF has no tags. A file that can't be read throws IOException.</summary>
        public ExifInterface(string filename)
        {
            byte[] b;
            try { b = System.IO.File.ReadAllBytes(Android.OS.Environment.MapPath(filename)); }
            catch (System.Exception e) when (e is System.IO.IOException || e is System.UnauthorizedAccessException) { throw new Java.IO.IOException(e.Message); }
            if (b.Length < 4 || b[0] != 0xFF || b[1] != 0xD8)
                return;
            // The JPEG's segments (FF marker, big-endian length counting itself) up to the image data (SOS): APP1 "Exif\0\0" holds a TIFF.
            for (int p = 2; p + 4 <= b.Length && b[p] == 0xFF && b[p + 1] != 0xDA; p += 2 + (b[p + 2] << 8 | b[p + 3]))
            {
                if (b[p + 1] == 0xE1 && p + 10 <= b.Length && System.Text.Encoding.ASCII.GetString(b, p + 4, 6) == "Exif\0\0")
                {
                    ReadTiff(b, p + 10, System.Math.Min(b.Length, p + 2 + (b[p + 2] << 8 | b[p + 3])));
                    return;
                }
            }
        }

        // The TIFF header ("II" little-endian or "MM" big-endian, 42, offset of the first IFD), then that IFD's 12-byte entries
        // (tag, type, count, value): SHORT (3) and LONG (4) values of count 1 are kept.
        void ReadTiff(byte[] b, int start, int end)
        {
            bool little = b[start] == 'I';
            System.Func<int, int, int> read = (at, size) =>
            {
                if (start + at + size > end) throw new System.IndexOutOfRangeException();
                int v = 0;
                for (int i = 0; i < size; i++)
                    v |= b[start + at + i] << 8 * (little ? i : size - 1 - i);
                return v;
            };
            try
            {
                int ifd = read(4, 4), count = read(ifd, 2);
                for (int i = 0; i < count; i++)
                {
                    int entry = ifd + 2 + 12 * i, type = read(entry + 2, 2);
                    if ((type == 3 || type == 4) && read(entry + 4, 4) == 1)
                        values[read(entry, 2)] = read(entry + 8, type == 3 ? 2 : 4);
                }
            }
            catch (System.IndexOutOfRangeException) { }
        }

        /// <summary>The tag's integer value, or defaultValue when the file has none.</summary>
        public int GetAttributeInt(string tag, int defaultValue)
        {
            return tagNumbers.TryGetValue(tag, out int number) && values.TryGetValue(number, out int value) ? value : defaultValue;
        }
    }
}
