// Stand-in for Mono.Android: android.view.WindowManager, which adds views on top of the screen as their own windows.
namespace Android.Views
{
    public interface IWindowManager : Android.Runtime.IJavaObject
    {
        void AddView(View view, ViewGroup.LayoutParams @params);

        void RemoveView(View view);
    }
}
