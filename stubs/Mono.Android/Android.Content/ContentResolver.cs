// Stand-in for Mono.Android: android.content.ContentResolver, the app's access to content providers (none here).
namespace Android.Content
{
    public class ContentResolver : Java.Lang.Object
    {
    }
}
