// Stand-in for Mono.Android: the features Activity.RequestWindowFeature asks for.
namespace Android.Views
{
    public enum WindowFeatures
    {
        NoTitle = 1,
    }
}
