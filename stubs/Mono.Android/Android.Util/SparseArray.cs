// Stand-in for Mono.Android: android.util.SparseArray, values by int key.
using System.Collections.Generic;

namespace Android.Util
{
    public class SparseArray<E> : Java.Lang.Object
    {
        readonly Dictionary<int, E> values = new Dictionary<int, E>();

        public E Get(int key) { E value; return values.TryGetValue(key, out value) ? value : default(E); }

        public void Put(int key, E value) { values[key] = value; }

        public int Size() { return values.Count; }
    }
}
