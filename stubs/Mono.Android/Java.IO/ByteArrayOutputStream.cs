// Stand-in for Mono.Android: java.io.ByteArrayOutputStream.
namespace Java.IO
{
    public class ByteArrayOutputStream : Java.Lang.Object
    {
        private readonly System.IO.MemoryStream buffer = new System.IO.MemoryStream();

        public void Write(byte[] b, int off, int len) { buffer.Write(b, off, len); }

        public void Flush() { }

        public void Close() { }

        public byte[] ToByteArray() { return buffer.ToArray(); }

        /// <summary>The bytes decoded with the default charset (UTF-8).</summary>
        public override string ToString() { return System.Text.Encoding.UTF8.GetString(buffer.ToArray()); }
    }
}
