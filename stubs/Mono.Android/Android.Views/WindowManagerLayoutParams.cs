// Stand-in for Mono.Android: android.view.WindowManager.LayoutParams, the size of a window.
namespace Android.Views
{
    public class WindowManagerLayoutParams : ViewGroup.LayoutParams
    {
        public WindowManagerLayoutParams() : base(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent) { }
    }
}
