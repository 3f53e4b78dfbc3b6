// Stand-in for Mono.Android: how a ViewGroup shares the focus with its children.
namespace Android.Views
{
    public enum DescendantFocusability
    {
        BeforeDescendants = 0x20000,
        AfterDescendants = 0x40000,
        BlockDescendants = 0x60000,
    }
}
