// Stand-in for Mono.Android: the plain context of an app, handed out as its ApplicationContext.
using Android.Content;

namespace Android.App
{
    internal sealed class ContextImpl : Context
    {
        public ContextImpl(LoadedApk apk) { Apk = apk; }
    }
}
