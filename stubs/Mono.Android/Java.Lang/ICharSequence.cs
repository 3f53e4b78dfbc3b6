// Stand-in for Mono.Android: java.lang.CharSequence, text handed over as a Java object (its ToString is the text).
namespace Java.Lang
{
    public interface ICharSequence : Android.Runtime.IJavaObject
    {
    }
}
