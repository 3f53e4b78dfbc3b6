// Stand-in for Mono.Android: android.content.ActivityNotFoundException, thrown when an intent names an activity class no app has.
namespace Android.Content
{
    public class ActivityNotFoundException : Java.Lang.RuntimeException
    {
        public ActivityNotFoundException() { }

        public ActivityNotFoundException(string message) : base(message) { }
    }
}
