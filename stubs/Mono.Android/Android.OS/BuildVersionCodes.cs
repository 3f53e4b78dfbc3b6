// Stand-in for Mono.Android: the Android API levels.
namespace Android.OS
{
    public enum BuildVersionCodes
    {
        JellyBean = 16,
        Kitkat = 19,
        Lollipop = 21,
    }
}
