// Stand-in for Mono.Android: android.widget.Adapter, the rows an adapter view shows.
using Android.Runtime;
using Android.Views;

namespace Android.Widget
{
    /// <summary>
    /// Lacks Android's HasStableIds and IsEmpty members.
    /// </summary>
    public interface IAdapter : IJavaObject
    {
        int Count { get; }

        Java.Lang.Object GetItem(int position);

        long GetItemId(int position);

        View GetView(int position, View convertView, ViewGroup parent);

        int ViewTypeCount { get; }

        int GetItemViewType(int position);

        void RegisterDataSetObserver(Android.Database.DataSetObserver observer);

        void UnregisterDataSetObserver(Android.Database.DataSetObserver observer);
    }
}
