// Stand-in for Mono.Android: the kind of layer a view draws into.
namespace Android.Views
{
    public enum LayerType
    {
        None = 0,
        Software = 1,
        Hardware = 2,
    }
}
