// Stand-in for Mono.Android: android.graphics.Paint, how a Canvas draws (its colour, style and stroke).
namespace Android.Graphics
{
    /// <summary>
    /// Only stores settings; text metrics come from TextSize alone.
    /// </summary>
    public class Paint : Java.Lang.Object
    {
        public Paint() { }

        public Paint(PaintFlags flags) { AntiAlias = (flags & PaintFlags.AntiAlias) != 0; }

        /// <summary>
        /// Starts transparent (0), where Android's Paint starts opaque black.
        /// </summary>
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

        public float TextSize { get; set; } = 12;

        public Align TextAlign { get; set; } = Align.Left;

        // No fonts here: a text's width and lines are reckoned from the text size (a character half as wide as high).
        public float MeasureText(string text) { return text == null ? 0 : text.Length * TextSize / 2; }

        /// <summary>
        /// At size 20: Top -20, Ascent -18, Descent and Bottom 5.
        /// </summary>
        public FontMetricsInt GetFontMetricsInt()
        {
            return new FontMetricsInt { Top = (int)-TextSize, Ascent = (int)(-TextSize * 0.9f), Descent = (int)(TextSize / 4), Bottom = (int)(TextSize / 4) };
        }

        public sealed class Align : Java.Lang.Object
        {
            Align() { }

            public static readonly Align Left = new Align();
            public static readonly Align Center = new Align();
            public static readonly Align Right = new Align();
        }

        public class FontMetricsInt : Java.Lang.Object
        {
            public int Top;
            public int Ascent;
            public int Descent;
            public int Bottom;
        }

        public Typeface Typeface { get; private set; }

        public Typeface SetTypeface(Typeface typeface) { Typeface = typeface; return typeface; }

        public bool FakeBoldText { get; set; }
    }
}
