// Stand-in for Mono.Android: android.widget.TextView, a view showing text.
using Android.Content;
using Android.Views;

namespace Android.Widget
{
    public class TextView : View
    {
        public TextView(Context context) : base(context) { }

        public virtual string Text { get; set; }
    }
}
