// Stand-in for Mono.Android: android.view.MenuItem, one item of a menu: its id and title.
namespace Android.Views
{
    public interface IMenuItem : Android.Runtime.IJavaObject
    {
        int ItemId { get; }

        string TitleFormatted { get; }
    }
}
