// Stand-in for Mono.Android: java.lang.OutOfMemoryError (an Error in Java; nothing here throws it).
namespace Java.Lang
{
    public class OutOfMemoryError : Throwable
    {
        public OutOfMemoryError() { }
    }
}
