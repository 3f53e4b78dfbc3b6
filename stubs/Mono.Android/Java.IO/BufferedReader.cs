// Stand-in for Mono.Android: java.io.BufferedReader, reading a Reader line by line.
namespace Java.IO
{
    public class BufferedReader : Reader
    {
        public BufferedReader(Reader @in) { Text = @in.Text; }

        /// <summary>The next line without its end ("\n", "\r" or "\r\n"), or null at the end.</summary>
        public string ReadLine() { return Text.ReadLine(); }
    }
}
