// Stand-in for Mono.Android: java.lang.ClassCastException.
namespace Java.Lang
{
    /// <summary>
    /// A RuntimeException, message optional.
    /// </summary>
    public class ClassCastException : RuntimeException
    {
        public ClassCastException() { }

        public ClassCastException(string message) : base(message) { }
    }
}
