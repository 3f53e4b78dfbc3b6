// Stand-in for Mono.Android: android.view.Menu, the items of a menu.
namespace Android.Views
{
    public interface IMenu : Android.Runtime.IJavaObject
    {
        int Size();

        IMenuItem GetItem(int index);

        IMenuItem Add(int groupId, int itemId, int order, string title);
    }
}
