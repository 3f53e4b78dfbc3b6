// Stand-in for Mono.Android: java.util.zip.ZipOutputStream, writing a real zip through System.IO.Compression.
namespace Java.Util.Zip
{
    public class ZipOutputStream : Java.Lang.Object
    {
        private readonly System.IO.Compression.ZipArchive archive;
        private System.IO.Stream entry;

        public ZipOutputStream(System.IO.Stream output)
        {
            archive = new System.IO.Compression.ZipArchive(output, System.IO.Compression.ZipArchiveMode.Create);
        }

        public void PutNextEntry(ZipEntry e)
        {
            CloseEntry();
            entry = archive.CreateEntry(e.Name).Open();
        }

        public void Write(byte[] buffer) { entry.Write(buffer, 0, buffer.Length); }

        public void CloseEntry()
        {
            if (entry != null) entry.Dispose();
            entry = null;
        }

        /// <summary>Finishes the zip and closes the output stream, as Java does.</summary>
        public void Close()
        {
            CloseEntry();
            archive.Dispose();
        }
    }
}
