// Stand-in for Mono.Android: android.text.method.KeyListener, what turns keys into a field's text.
namespace Android.Text.Method
{
    public interface IKeyListener : Android.Runtime.IJavaObject
    {
    }
}
