// Stand-in for Mono.Android: java.lang.IndexOutOfBoundsException.
namespace Java.Lang
{
    /// <summary>
    /// A RuntimeException, message optional.
    /// </summary>
    public class IndexOutOfBoundsException : RuntimeException
    {
        public IndexOutOfBoundsException() { }

        public IndexOutOfBoundsException(string message) : base(message) { }
    }
}
