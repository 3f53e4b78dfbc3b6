// Stand-in for Mono.Android: the modes of a View.MeasureSpec (its top two bits).
namespace Android.Views
{
    public enum MeasureSpecMode
    {
        Unspecified = 0,
        Exactly = 1073741824,
        AtMost = -2147483648,
    }
}
