// Stand-in for Mono.Android: the direction a LinearLayout lays out its children in.
namespace Android.Widget
{
    public enum Orientation
    {
        Horizontal = 0,
        Vertical = 1,
    }
}
