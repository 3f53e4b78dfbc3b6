// Stand-in for Mono.Android: java.lang.IllegalStateException.
namespace Java.Lang
{
    /// <summary>
    /// A RuntimeException, message optional.
    /// </summary>
    public class IllegalStateException : RuntimeException
    {
        public IllegalStateException() { }

        public IllegalStateException(string message) : base(message) { }
    }
}
