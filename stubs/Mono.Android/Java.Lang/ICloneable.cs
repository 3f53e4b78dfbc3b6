// Stand-in for Mono.Android: java.lang.Cloneable.
using Android.Runtime;

namespace Java.Lang
{
    public interface ICloneable : IJavaObject
    {
    }
}
