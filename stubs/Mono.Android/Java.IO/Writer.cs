// Stand-in for Mono.Android: java.io.Writer, a sink of characters.
namespace Java.IO
{
    public abstract class Writer : Java.Lang.Object
    {
        public abstract void Write(string str);
    }
}
