// Stand-in for Mono.Android: android.graphics.Paint, how a Canvas draws (its colour).
namespace Android.Graphics
{
    public class Paint : Java.Lang.Object
    {
        public Paint(PaintFlags flags) { }

        public Color Color { get; set; }
    }
}
