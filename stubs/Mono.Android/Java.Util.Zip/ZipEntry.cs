// Stand-in for Mono.Android: java.util.zip.ZipEntry, one named entry of a zip.
namespace Java.Util.Zip
{
    public class ZipEntry : Java.Lang.Object
    {
        public ZipEntry(string name) { Name = name; }

        public string Name { get; private set; }

        public long Size { get; set; }
    }
}
