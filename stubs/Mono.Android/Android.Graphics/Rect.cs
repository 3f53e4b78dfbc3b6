// Stand-in for Mono.Android: android.graphics.Rect.
namespace Android.Graphics
{
    /// <summary>
    /// Just four edges, without Android's Width() and Height().
    /// </summary>
    public class Rect : Java.Lang.Object
    {
        public int Left;
        public int Top;
        public int Right;
        public int Bottom;

        public Rect() { }

        public Rect(int left, int top, int right, int bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }
    }
}
