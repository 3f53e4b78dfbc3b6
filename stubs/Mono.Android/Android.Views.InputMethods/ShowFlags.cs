// Stand-in for Mono.Android: the flags of InputMethodManager.ShowSoftInput.
namespace Android.Views.InputMethods
{
    [System.Flags]
    public enum ShowFlags
    {
        None = 0,
        Implicit = 1,
        Forced = 2
    }
}
