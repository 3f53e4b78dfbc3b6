// Stand-in for Mono.Android: java.io.FileInputStream, reading this machine's file.
namespace Java.IO
{
    public class FileInputStream : Java.Lang.Object
    {
        private readonly System.IO.FileStream stream;

        public FileInputStream(string path)
        {
            path = Android.OS.Environment.MapPath(path);
            try { stream = new System.IO.FileStream(path, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite); }
            catch (System.Exception e) when (e is System.IO.IOException || e is System.UnauthorizedAccessException)
            {
                throw new FileNotFoundException(path + ": " + e.Message);
            }
        }

        public FileInputStream(File file) : this(file.Path) { }

        /// <summary>The count of bytes read, or -1 at the end of the file.</summary>
        public int Read(byte[] buffer)
        {
            int count = stream.Read(buffer, 0, buffer.Length);
            return count == 0 && buffer.Length > 0 ? -1 : count;
        }

        public void Close() { stream.Dispose(); }
    }
}
