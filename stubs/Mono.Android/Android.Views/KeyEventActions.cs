// Stand-in for Mono.Android: the action of a KeyEvent.
namespace Android.Views
{
    public enum KeyEventActions
    {
        Down = 0,
        Up = 1,
    }
}
