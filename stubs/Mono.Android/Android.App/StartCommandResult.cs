// Stand-in for Mono.Android: what a started service asks the system to do if it is killed.
namespace Android.App
{
    public enum StartCommandResult
    {
        StickyCompatibility = 0,
        Sticky = 1,
        NotSticky = 2,
    }
}
