// Stand-in for Mono.Android: android.widget.CheckBox.
using Android.Content;

namespace Android.Widget
{
    /// <summary>
    /// Its attrs constructor ignores the attribute set, unlike Android.
    /// </summary>
    public class CheckBox : CompoundButton
    {
        public CheckBox(Context context) : base(context) { }

        public CheckBox(Context context, Android.Util.IAttributeSet attrs) : base(context) { }
    }
}
