// Stand-in for Mono.Android: android.app.ProgressDialog, a dialog with a message.
using Android.Content;

namespace Android.App
{
    public class ProgressDialog : Dialog
    {
        public ProgressDialog(Context context) : base(context) { }

        public string Message { get; private set; }

        public void SetMessage(string message) { Message = message; }
    }
}
