// Stand-in for Mono.Android: android.graphics.Paint, how a Canvas draws (its colour, style and stroke).
namespace Android.Graphics
{
    public class Paint : Java.Lang.Object
    {
        public Paint() { }

        public Paint(PaintFlags flags) { AntiAlias = (flags & PaintFlags.AntiAlias) != 0; }

        public Color Color { get; set; }

        public bool AntiAlias { get; set; }

        public float StrokeWidth { get; set; }

        public Style GetStyle() { return style; }

        public void SetStyle(Style style) { this.style = style; }

        Style style = Style.Fill;

        public sealed class Style : Java.Lang.Object
        {
            Style() { }

            public static readonly Style Fill = new Style();
            public static readonly Style Stroke = new Style();
            public static readonly Style FillAndStroke = new Style();
        }
    }
}
