// Stand-in for Mono.Android: android.graphics.drawables.ColorDrawable, a plain colour.
namespace Android.Graphics.Drawables
{
    public class ColorDrawable : Drawable
    {
        public ColorDrawable(Color color) { Color = color; }

        public Color Color { get; set; }
    }
}
