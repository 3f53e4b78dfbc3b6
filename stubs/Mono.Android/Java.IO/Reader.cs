// Stand-in for Mono.Android: java.io.Reader, a character stream (over a .NET TextReader).
namespace Java.IO
{
    public abstract class Reader : Java.Lang.Object
    {
        internal System.IO.TextReader Text { get; set; }

        public virtual void Close() { Text.Dispose(); }
    }
}
