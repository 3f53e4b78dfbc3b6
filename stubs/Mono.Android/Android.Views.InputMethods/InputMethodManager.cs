// Stand-in for Mono.Android: android.view.inputmethod.InputMethodManager; the device's soft keyboard is never shown, so hiding it does nothing.
namespace Android.Views.InputMethods
{
    public class InputMethodManager : Java.Lang.Object
    {
        public bool HideSoftInputFromWindow(Android.OS.IBinder windowToken, HideSoftInputFlags flags) { return false; }

        // The keyboard is there to be asked for at any time; showing it changes nothing here.
        public bool IsActive { get { return true; } }

        public bool ShowSoftInput(View view, ShowFlags flags) { return false; }
    }
}
