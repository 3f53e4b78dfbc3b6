// Stand-in for Mono.Android: how InputMethodManager.ShowSoftInput shows the keyboard.
namespace Android.Views.InputMethods
{
    public enum ShowFlags
    {
        Implicit = 1,
        Forced = 2,
    }
}
