// Stand-in for Mono.Android: java.lang.Class, an object's class for reflection; no JVM, so its methods are the empty Method.
namespace Java.Lang
{
    public sealed class Class : Object
    {
        public Java.Lang.Reflect.Method GetMethod(string name, params Class[] parameterTypes) { return new Java.Lang.Reflect.Method(); }
    }
}
