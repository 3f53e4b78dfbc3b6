// Stand-in for Mono.Android: java.lang.reflect.Method; no JVM, so invoking it does nothing and returns null.
namespace Java.Lang.Reflect
{
    public sealed class Method : Java.Lang.Object
    {
        public Java.Lang.Object Invoke(Java.Lang.Object receiver, params Java.Lang.Object[] args) { return null; }
    }
}
