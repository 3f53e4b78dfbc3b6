// Stand-in for Mono.Android: android.widget.SpinnerAdapter, an adapter a Spinner takes.
namespace Android.Widget
{
    public interface ISpinnerAdapter : IAdapter
    {
    }
}
