// Stand-in for Mono.Android: android.graphics.Color, an ARGB colour value.
namespace Android.Graphics
{
    /// <summary>
    /// ParseColor reads hex only: a name like red, which Android accepts, throws here.
    /// </summary>
    public struct Color
    {
        readonly int argb;

        public Color(int argb) { this.argb = argb; }

        public int ToArgb() { return argb; }

        public static implicit operator int(Color color) { return color.argb; }

        public static explicit operator Color(int argb) { return new Color(argb); }

        public static readonly Color Black = new Color(unchecked((int)0xFF000000));
        public static readonly Color Gray = new Color(unchecked((int)0xFF888888));
        public static readonly Color White = new Color(unchecked((int)0xFFFFFFFF));
        public static readonly Color Transparent = new Color(0);

        public static Color ParseColor(string colorString) { return new Color(System.Convert.ToInt32(colorString.TrimStart('#').PadLeft(8, 'F').Substring(0, 8), 16)); }

        public static readonly Color Red = new Color(unchecked((int)0xFFFF0000));
        public static readonly Color DarkGray = new Color(unchecked((int)0xFF444444));
    }
}
