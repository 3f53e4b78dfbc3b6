// Stand-in for Mono.Android: android.widget.AbsListView, the base of the views that show the rows of a list adapter.
using Android.Content;

namespace Android.Widget
{
    public abstract class AbsListView : AdapterView
    {
        protected AbsListView(Context context) : base(context) { }

        public virtual IListAdapter Adapter
        {
            get { return (IListAdapter)RawAdapter; }
            set { RawAdapter = value; }
        }
    }
}
