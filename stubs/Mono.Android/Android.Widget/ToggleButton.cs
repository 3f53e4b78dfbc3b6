// Stand-in for Mono.Android: android.widget.ToggleButton, a button that is on or off; a click toggles it.
using Android.Content;

namespace Android.Widget
{
    public class ToggleButton : CompoundButton
    {
        public ToggleButton(Context context) : base(context) { }

        public ToggleButton(Context context, Android.Util.IAttributeSet attrs) : base(context) { }
    }
}
