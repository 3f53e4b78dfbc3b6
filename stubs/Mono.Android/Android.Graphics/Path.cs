// Stand-in for Mono.Android: android.graphics.Path, an outline of lines (no pixels here: it is only kept for a Canvas).
namespace Android.Graphics
{
    public class Path : Java.Lang.Object
    {
        public void MoveTo(float x, float y) { }

        public void LineTo(float x, float y) { }

        public void Close() { }

        public void AddArc(RectF oval, float startAngle, float sweepAngle) { }
        public void QuadTo(float x1, float y1, float x2, float y2) { }

        public void Reset() { }
    }
}
