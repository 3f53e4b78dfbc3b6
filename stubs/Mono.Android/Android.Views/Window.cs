// Stand-in for Mono.Android: android.view.Window, the window of an activity or dialog: its attributes and soft input mode.
namespace Android.Views
{
    public class Window : Java.Lang.Object
    {
        public WindowManagerLayoutParams Attributes { get; set; } = new WindowManagerLayoutParams();

        public SoftInput SoftInputMode { get; private set; }

        public void SetSoftInputMode(SoftInput mode) { SoftInputMode = mode; }
    }
}
