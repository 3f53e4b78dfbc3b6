// Stand-in for Mono.Android: an activity's launch mode (manifest launchMode); the stand-in starts every activity as standard.
namespace Android.Content.PM
{
    public enum LaunchMode
    {
        Multiple = 0,
        SingleTop = 1,
        SingleTask = 2,
        SingleInstance = 3,
    }
}
