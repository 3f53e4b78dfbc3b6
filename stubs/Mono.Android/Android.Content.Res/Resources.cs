// Stand-in for Mono.Android: android.content.res.Resources (the app's resources).
namespace Android.Content.Res
{
    public class Resources : Java.Lang.Object
    {
    }
}
