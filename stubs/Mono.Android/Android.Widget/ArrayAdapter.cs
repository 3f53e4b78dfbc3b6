// Stand-in for Mono.Android: android.widget.ArrayAdapter, rows of a list of items, each a TextView inflated from the given
// layout showing the item's ToString().
using System.Collections.Generic;
using Android.Content;
using Android.Views;

namespace Android.Widget
{
    public class ArrayAdapter<T> : BaseAdapter, ISpinnerAdapter
    {
        readonly Context context;
        readonly int resource;
        readonly List<T> items = new List<T>();

        public ArrayAdapter(Context context, int resource) { this.context = context; this.resource = resource; }

        public ArrayAdapter(Context context, int resource, IList<T> objects) : this(context, resource) { items.AddRange(objects); }

        // Rows of the layout resource whose TextView textViewResourceId shows the item.
        public ArrayAdapter(Context context, int resource, int textViewResourceId, IList<T> objects) : this(context, resource, objects) { textViewId = textViewResourceId; }

        readonly int textViewId;

        public void Add(T item) { items.Add(item); NotifyDataSetChanged(); }

        public void Clear() { items.Clear(); NotifyDataSetChanged(); }

        public override int Count { get { return items.Count; } }

        public override Java.Lang.Object GetItem(int position) { return items[position] as Java.Lang.Object ?? items[position]?.ToString(); }

        public override long GetItemId(int position) { return position; }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View row = convertView ?? LayoutInflater.From(context).Inflate(resource, parent, false);
            var text = (TextView)(textViewId == 0 ? row : row.FindViewById(textViewId));
            text.Text = items[position]?.ToString();
            return row;
        }
    }
}
