// Stand-in for Mono.Android: the flags of InputMethodManager.HideSoftInputFromWindow.
namespace Android.Views.InputMethods
{
    [System.Flags]
    public enum HideSoftInputFlags
    {
        None = 0,
        ImplicitOnly = 1,
        NotAlways = 2,
    }
}
