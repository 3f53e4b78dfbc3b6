// Stand-in for Mono.Android: android.view.MotionEvent, a touch on the screen.
namespace Android.Views
{
    public sealed class MotionEvent : Java.Lang.Object
    {
        /// <summary>
        /// Android builds these through MotionEvent.Obtain and has no public constructors.
        /// </summary>
        public MotionEvent(MotionEventActions action) { Action = action; }

        public MotionEventActions Action { get; private set; }

        public MotionEvent(MotionEventActions action, float x, float y) : this(action) { this.x = x; this.y = y; }

        readonly float x, y;

        public float GetX() { return x; }

        public float GetY() { return y; }
    }
}
