// Stand-in for Mono.Android: whether a keyboard is hidden (Configuration.KeyboardHidden).
namespace Android.Content.Res
{
    public enum KeyboardHidden
    {
        Undefined = 0,
        No = 1,
        Yes = 2,
    }
}
