// Stand-in for Mono.Android: the scroll state an AbsListView reports to its scroll listener.
namespace Android.Widget
{
    public enum ScrollState
    {
        Idle = 0,
        TouchScroll = 1,
        Fling = 2,
    }
}
