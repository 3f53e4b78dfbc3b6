// Stand-in for Mono.Android: android.widget.ProgressBar, a bar with a maximum and a progress.
using Android.Content;
using Android.Views;

namespace Android.Widget
{
    public class ProgressBar : View
    {
        public ProgressBar(Context context) : base(context) { }

        public ProgressBar(Context context, Android.Util.IAttributeSet attrs) : base(context)
        {
            Indeterminate = !(attrs.GetAttributeValue(null, "style") ?? string.Empty).Contains("Horizontal");
        }

        public int Max { get; set; } = 100;

        public int Progress { get; set; }

        /// <summary>A spinning busy bar (the default) or one showing its progress (a horizontal style).</summary>
        public bool Indeterminate { get; set; } = true;
    }
}
