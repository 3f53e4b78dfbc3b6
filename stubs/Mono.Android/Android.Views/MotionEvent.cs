// Stand-in for Mono.Android: android.view.MotionEvent, a touch on the screen.
namespace Android.Views
{
    public sealed class MotionEvent : Java.Lang.Object
    {
        public MotionEvent(MotionEventActions action) { Action = action; }

        public MotionEventActions Action { get; private set; }
    }
}
