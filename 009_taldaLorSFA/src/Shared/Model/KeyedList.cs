/*
 * A list copied from the given items and tagged with a key that only the constructor or subclasses
 * can set.
 */
using System.Collections.Generic;
using System.Linq;

namespace taldaLor.SFA.Shared.Model
{
   public class KeyedList<TKey, TItem> : List<TItem>
    {
        public TKey Key { get; protected set; }
        public IGrouping<TKey, TItem> Grouping { get; set; }

        public KeyedList(TKey key, IEnumerable<TItem> items)
            : base(items)
        {
            this.Key = key;
        }

    }
}
