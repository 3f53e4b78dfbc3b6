// Stand-in for Mono.Android: android.graphics.Typeface, a font (no fonts here: only which one is kept).
namespace Android.Graphics
{
    public class Typeface : Java.Lang.Object
    {
        Typeface(string name) { Name = name; }

        public string Name { get; private set; }

        public static readonly Typeface Default = new Typeface("default");

        public static readonly Typeface DefaultBold = new Typeface("default-bold");
    }
}
