// Stand-in for Mono.Android: the key codes of a KeyEvent.
namespace Android.Views
{
    public enum Keycode
    {
        Unknown = 0,
        Back = 4,
        Num1 = 8,
        Enter = 66,
    }
}
