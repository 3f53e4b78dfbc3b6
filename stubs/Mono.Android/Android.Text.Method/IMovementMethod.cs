// Stand-in for Mono.Android: android.text.method.MovementMethod, how a TextView moves through its text and links.
namespace Android.Text.Method
{
    public interface IMovementMethod : Android.Runtime.IJavaObject
    {
    }
}
