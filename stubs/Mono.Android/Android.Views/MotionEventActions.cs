// Stand-in for Mono.Android: the action of a MotionEvent.
namespace Android.Views
{
    public enum MotionEventActions
    {
        Down = 0,
        Up = 1,
        Move = 2,
        Cancel = 3,
    }
}
