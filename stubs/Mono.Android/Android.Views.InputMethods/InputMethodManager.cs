// Stand-in for Mono.Android: android.view.inputmethod.InputMethodManager; the device has no soft keyboard to show or hide.
namespace Android.Views.InputMethods
{
    public class InputMethodManager : Java.Lang.Object
    {
        public bool IsActive { get { return false; } }

        public bool ShowSoftInput(View view, ShowFlags flags) { return false; }

        public bool HideSoftInputFromWindow(Android.OS.IBinder windowToken, HideSoftInputFlags flags) { return false; }
    }
}
