// Stand-in for Mono.Android: android.graphics.Color, an ARGB colour value.
namespace Android.Graphics
{
    public struct Color
    {
    }
}
