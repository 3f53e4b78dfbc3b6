// Stand-in for Mono.Android: android.widget.BaseAdapter; NotifyDataSetChanged tells the views that show it to ask for their rows again.
using System.Collections.Generic;
using Android.Database;
using Android.Views;

namespace Android.Widget
{
    /// <summary>
    /// Calls each registered data set observer on a copy of the list, so an observer may unregister
    /// during the call. Registering an observer twice adds it twice, and unregistering an unknown
    /// one is ignored, where Android throws IllegalStateException for both.
    /// </summary>
    public abstract class BaseAdapter : Java.Lang.Object, IListAdapter
    {
        readonly List<DataSetObserver> observers = new List<DataSetObserver>();

        public abstract int Count { get; }

        public abstract Java.Lang.Object GetItem(int position);

        public abstract long GetItemId(int position);

        public abstract View GetView(int position, View convertView, ViewGroup parent);

        public virtual bool IsEmpty { get { return Count == 0; } }

        public virtual int ViewTypeCount { get { return 1; } }

        public virtual int GetItemViewType(int position) { return 0; }

        public virtual void NotifyDataSetChanged()
        {
            foreach (DataSetObserver o in observers.ToArray())
                o.OnChanged();
        }

        public virtual void NotifyDataSetInvalidated()
        {
            foreach (DataSetObserver o in observers.ToArray())
                o.OnInvalidated();
        }

        public virtual void RegisterDataSetObserver(DataSetObserver observer) { observers.Add(observer); }

        public virtual void UnregisterDataSetObserver(DataSetObserver observer) { observers.Remove(observer); }

        public virtual bool AreAllItemsEnabled() { return true; }

        public virtual bool IsEnabled(int position) { return true; }
    }

    public abstract class BaseAdapter<T> : BaseAdapter
    {
        public abstract T this[int position] { get; }
    }
}
