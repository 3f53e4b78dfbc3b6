// Stand-in for Mono.Android: android.webkit.WebView. No renderer here: it keeps the URL (or file:// path) it was told to
// load and prints it, as a user would see the page open.
using Android.Content;

namespace Android.Webkit
{
    public class WebView : Android.Views.View
    {
        public WebView(Context context) : base(context) { }

        public WebView(Context context, Android.Util.IAttributeSet attrs) : base(context) { }

        public string Url { get; private set; }

        public virtual void LoadUrl(string url)
        {
            Url = url;
            System.Console.WriteLine("WebView: " + url);
        }
    }
}
