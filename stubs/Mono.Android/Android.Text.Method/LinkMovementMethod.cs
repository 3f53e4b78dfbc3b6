// Stand-in for Mono.Android: android.text.method.LinkMovementMethod, which lets the clickable spans of a TextView take taps.
namespace Android.Text.Method
{
    public class LinkMovementMethod : Java.Lang.Object, IMovementMethod
    {
        public static IMovementMethod Instance { get; } = new LinkMovementMethod();
    }
}
