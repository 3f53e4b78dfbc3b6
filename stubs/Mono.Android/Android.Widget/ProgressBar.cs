// Stand-in for Mono.Android: android.widget.ProgressBar, a bar with a maximum and a progress.
using Android.Content;
using Android.Views;

namespace Android.Widget
{
    public class ProgressBar : View
    {
        public ProgressBar(Context context) : base(context) { }

        public ProgressBar(Context context, Android.Util.IAttributeSet attrs) : base(context) { }

        public int Max { get; set; } = 100;

        public int Progress { get; set; }
    }
}
