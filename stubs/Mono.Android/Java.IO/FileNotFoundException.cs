// Stand-in for Mono.Android: java.io.FileNotFoundException.
namespace Java.IO
{
    public class FileNotFoundException : IOException
    {
        public FileNotFoundException(string message) : base(message) { }
    }
}
