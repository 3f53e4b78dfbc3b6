// Stand-in for Mono.Android: the windows shown over the activities (dialogs, popup windows), in the order they were shown,
// each with the context that showed it; the last one is on top and gets the device's taps and back key.
// The host (stubs/AndroidHost) reads them, and the activity stack, to print the screen.
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Android.Content;

[assembly: InternalsVisibleTo("AndroidHost")]

namespace Android.App
{
    internal static class WindowList
    {
        sealed class Entry
        {
            public object Window;
            public Context Owner;
        }

        static readonly List<Entry> entries = new List<Entry>();

        public static void Add(object window, Context owner)
        {
            lock (entries)
                entries.Add(new Entry { Window = window, Owner = owner });
        }

        public static void Remove(object window)
        {
            lock (entries)
                entries.RemoveAll(e => e.Window == window);
        }

        // A finished activity's windows go with it (Android reports them as leaked windows).
        public static void RemoveOwnedBy(Context owner)
        {
            lock (entries)
                entries.RemoveAll(e => e.Owner == owner);
        }

        // The windows shown, bottom first, each with its owner.
        public static List<KeyValuePair<object, Context>> Shown()
        {
            lock (entries)
                return entries.Select(e => new KeyValuePair<object, Context>(e.Window, e.Owner)).ToList();
        }
    }
}
