// Stand-in for Mono.Android: android.graphics.Canvas. No screen here: drawing leaves no pixels.
namespace Android.Graphics
{
    /// <summary>
    /// Keeps only its target bitmap; every draw call, Scale and Restore do nothing, and Save
    /// returns 1 at any depth.
    /// </summary>
    public class Canvas : Java.Lang.Object
    {
        public Canvas() { }

        public Canvas(Bitmap bitmap) { Bitmap = bitmap; }

        internal Bitmap Bitmap { get; private set; }

        public void SetBitmap(Bitmap bitmap) { Bitmap = bitmap; }

        public void DrawColor(Color color) { }

        public void DrawPaint(Paint paint) { }

        public void DrawBitmap(Bitmap bitmap, float left, float top, Paint paint) { }

        public int Save(SaveFlags saveFlags) { return 1; }

        public void Restore() { }

        public void DrawRect(Rect rect, Paint paint) { }

        public void DrawText(string text, float x, float y, Paint paint) { }

        public void DrawLine(float startX, float startY, float stopX, float stopY, Paint paint) { }

        public void Scale(float sx, float sy) { }

        public void DrawCircle(float cx, float cy, float radius, Paint paint) { }

        public void DrawRoundRect(RectF rect, float rx, float ry, Paint paint) { }

        public void DrawPath(Path path, Paint paint) { }

        public void DrawArc(RectF oval, float startAngle, float sweepAngle, bool useCenter, Paint paint) { }

        public void DrawTextOnPath(string text, Path path, float hOffset, float vOffset, Paint paint) { }
    }
}
