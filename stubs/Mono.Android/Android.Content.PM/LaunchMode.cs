// Stand-in for Mono.Android: an activity's launch mode (manifest launchMode); a singleTask or singleInstance activity that runs already is
// brought back to the front (see ActivityThread), any other starts anew.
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
