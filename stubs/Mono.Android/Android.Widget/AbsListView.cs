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

        public interface IOnScrollListener : Android.Runtime.IJavaObject
        {
            void OnScroll(AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount);

            void OnScrollStateChanged(AbsListView view, ScrollState scrollState);
        }

        public IOnScrollListener ScrollListener { get; private set; }

        public void SetOnScrollListener(IOnScrollListener l) { ScrollListener = l; }
    }
}
