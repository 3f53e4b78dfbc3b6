// Stand-in for Mono.Android: java.io.PrintWriter, text printed to another writer.
namespace Java.IO
{
    public class PrintWriter : Writer
    {
        readonly Writer writer;

        public PrintWriter(Writer writer) { this.writer = writer; }

        public override void Write(string str) { writer.Write(str); }
    }
}
