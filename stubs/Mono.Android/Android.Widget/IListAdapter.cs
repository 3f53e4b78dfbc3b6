// Stand-in for Mono.Android: android.widget.ListAdapter, an adapter a ListView takes.
namespace Android.Widget
{
    public interface IListAdapter : IAdapter
    {
    }
}
