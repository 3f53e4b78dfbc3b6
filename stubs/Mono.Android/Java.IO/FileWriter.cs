// Stand-in for Mono.Android: java.io.FileWriter, writing text (UTF-8) to this machine's file.
namespace Java.IO
{
    public class FileWriter : Java.Lang.Object
    {
        private readonly System.IO.StreamWriter writer;

        public FileWriter(string path, bool append)
        {
            try { writer = new System.IO.StreamWriter(path, append, new System.Text.UTF8Encoding(false)); }
            catch (System.Exception e) when (e is System.IO.IOException || e is System.UnauthorizedAccessException)
            {
                throw new FileNotFoundException(path + ": " + e.Message);
            }
        }

        /// <summary>
        /// A null string writes nothing here, where Java's Writer throws NullPointerException.
        /// </summary>
        public void Write(string str) { writer.Write(str); }

        public void Close() { writer.Dispose(); }
    }
}
