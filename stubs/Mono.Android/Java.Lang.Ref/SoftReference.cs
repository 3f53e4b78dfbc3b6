// Stand-in for Mono.Android: java.lang.ref.SoftReference, a reference the collector may clear (a .NET WeakReference).
namespace Java.Lang.Ref
{
    public class SoftReference : Java.Lang.Object
    {
        readonly System.WeakReference reference;

        public SoftReference(Java.Lang.Object referent) { reference = new System.WeakReference(referent); }

        public Java.Lang.Object Get() { return reference.Target as Java.Lang.Object; }
    }
}
