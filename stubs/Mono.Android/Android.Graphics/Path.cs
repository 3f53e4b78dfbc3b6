// Stand-in for Mono.Android: android.graphics.Path, an outline of lines (no pixels here: it is only kept for a Canvas).
namespace Android.Graphics
{
    public class Path : Java.Lang.Object
    {
        public void MoveTo(float x, float y) { }

        public void LineTo(float x, float y) { }

        public void Close() { }

        public void AddArc(RectF oval, float startAngle, float sweepAngle) { }
    }
}
