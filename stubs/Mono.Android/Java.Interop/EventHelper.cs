// Stand-in for Mono.Android: the event plumbing of generated bindings: one listener object shared by the handlers of an event, set on the Java side when the first handler comes and cleared when the last goes.
using System;

namespace Java.Interop
{
    public static class EventHelper
    {
        public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
            where TImplementor : Java.Lang.Object, TInterface
        {
            TImplementor impl = implementor == null ? null : (TImplementor) implementor.Target;
            if (impl == null) {
                impl = creator ();
                implementor = new WeakReference (impl, true);
                setListener (impl);
            }
            add (impl);
        }

        public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
            where TImplementor : Java.Lang.Object, TInterface
        {
            TImplementor impl = implementor == null ? null : (TImplementor) implementor.Target;
            if (impl == null)
                return;
            remove (impl);
            if (empty (impl)) {
                unsetListener (impl);
                impl.Dispose ();
                implementor = null;
            }
        }
    }
}
