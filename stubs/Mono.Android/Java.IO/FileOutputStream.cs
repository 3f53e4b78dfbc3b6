// Stand-in for Mono.Android: java.io.FileOutputStream, writing this machine's file.
namespace Java.IO
{
    public class FileOutputStream : Java.Lang.Object
    {
        private readonly System.IO.FileStream stream;

        public FileOutputStream(File file) : this(file.Path, false) { }

        public FileOutputStream(string path, bool append)
        {
            path = Android.OS.Environment.MapPath(path);
            try { stream = new System.IO.FileStream(path, append ? System.IO.FileMode.Append : System.IO.FileMode.Create, System.IO.FileAccess.Write); }
            catch (System.Exception e) when (e is System.IO.IOException || e is System.UnauthorizedAccessException)
            {
                throw new FileNotFoundException(path + ": " + e.Message);
            }
        }

        public void Write(byte[] buffer)
        {
            try { stream.Write(buffer, 0, buffer.Length); }
            catch (System.IO.IOException e) { throw new IOException(e.Message); }
        }

        /// <summary>
        /// An offset or count outside the buffer throws .NET's ArgumentOutOfRangeException here,
        /// where Java throws IndexOutOfBoundsException.
        /// </summary>
        public void Write(byte[] buffer, int offset, int count)
        {
            try { stream.Write(buffer, offset, count); }
            catch (System.IO.IOException e) { throw new IOException(e.Message); }
        }

        public void Flush() { stream.Flush(); }

        public void Close() { stream.Dispose(); }
    }
}
