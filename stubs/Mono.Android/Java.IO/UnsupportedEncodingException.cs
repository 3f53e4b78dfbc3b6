// Stand-in for Mono.Android: java.io.UnsupportedEncodingException, a charset this machine does not have.
namespace Java.IO
{
    public class UnsupportedEncodingException : IOException
    {
        public UnsupportedEncodingException(string message) : base(message) { }
    }
}
