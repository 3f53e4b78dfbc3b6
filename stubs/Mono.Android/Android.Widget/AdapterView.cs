// Stand-in for Mono.Android: android.widget.AdapterView, a view whose rows come from an adapter. Its rows are asked for
// (Count, GetView) when it is laid out: when the adapter is set, when the adapter says its data changed, and when the
// device looks at the screen (a row view is handed back for a row of the same view type); a tapped row raises ItemClick.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Views;

namespace Android.Widget
{
    public abstract class AdapterView : ViewGroup
    {
        sealed class Observer : Android.Database.DataSetObserver
        {
            readonly AdapterView view;
            public Observer(AdapterView view) { this.view = view; }
            public override void OnChanged() { view.dirty = true; }
            public override void OnInvalidated() { view.dirty = true; }
        }

        IAdapter adapter;
        Observer observer;
        bool dirty;
        List<int> rowTypes = new List<int>();

        protected AdapterView(Context context) : base(context) { }

        protected IAdapter RawAdapter
        {
            get { return adapter; }
            set
            {
                if (adapter != null && observer != null)
                    adapter.UnregisterDataSetObserver(observer);
                if (value != adapter)
                    rowTypes = new List<int>();     // a new adapter gets no row views of the old one (as Android clears its recycled rows)
                adapter = value;
                if (adapter != null)
                    adapter.RegisterDataSetObserver(observer ?? (observer = new Observer(this)));
                dirty = true;
            }
        }

        public int Count { get { return adapter == null ? 0 : adapter.Count; } }

        public event EventHandler<ItemClickEventArgs> ItemClick;

        public event EventHandler<ItemLongClickEventArgs> ItemLongClick;

        public Java.Lang.Object GetItemAtPosition(int position) { return adapter == null ? null : adapter.GetItem(position); }

        public virtual bool PerformItemClick(View view, int position, long id)
        {
            EventHandler<ItemClickEventArgs> handler = ItemClick;
            if (handler == null)
                return false;
            handler(this, new ItemClickEventArgs(this, view, position, id));
            return true;
        }

        // Asks the adapter for each row again, handing back the row view it gave last time at that position (as Android recycles rows).
        internal void LayoutRows()
        {
            if (!dirty)
                return;
            dirty = false;
            var old = new List<View>(Children);
            var oldTypes = rowTypes;
            RemoveAllViews();
            int count = adapter == null ? 0 : adapter.Count;
            rowTypes = new List<int>();
            for (int i = 0; i < count; i++)
            {
                int type = adapter.GetItemViewType(i);
                View row = adapter.GetView(i, i < oldTypes.Count && oldTypes[i] == type ? old[i] : null, this);
                if (row.Parent != null)
                    row.Parent.RemoveView(row);
                AddView(row);
                rowTypes.Add(type);
            }
        }

        internal void PerformRowClick(int position)
        {
            LayoutRows();
            if (position < 0 || position >= ChildCount)
                throw new ArgumentOutOfRangeException(nameof(position), "no row " + position + " (" + ChildCount + " rows)");
            PerformItemClick(GetChildAt(position), position, adapter.GetItemId(position));
        }

        internal override View FindViewTraversal(int id)
        {
            LayoutRows();
            return base.FindViewTraversal(id);
        }

        public class ItemClickEventArgs : EventArgs
        {
            public ItemClickEventArgs(AdapterView parent, View view, int position, long id)
            {
                Parent = parent;
                View = view;
                Position = position;
                Id = id;
            }

            public AdapterView Parent { get; private set; }

            public View View { get; private set; }

            public int Position { get; private set; }

            public long Id { get; private set; }
        }

        public class ItemSelectedEventArgs : ItemClickEventArgs
        {
            public ItemSelectedEventArgs(AdapterView parent, View view, int position, long id) : base(parent, view, position, id) { }
        }

        public interface IOnItemClickListener : Android.Runtime.IJavaObject
        {
            void OnItemClick(AdapterView parent, View view, int position, long id);
        }

        public class ItemLongClickEventArgs : ItemClickEventArgs
        {
            public ItemLongClickEventArgs(AdapterView parent, View view, int position, long id) : base(parent, view, position, id) { }

            public bool Handled { get; set; } = true;
        }

        public int SelectedItemPosition { get; private set; } = -1;

        public virtual void SetSelection(int position) { SelectedItemPosition = position; }
    }
}
