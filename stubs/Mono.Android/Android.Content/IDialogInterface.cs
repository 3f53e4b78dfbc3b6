// Stand-in for Mono.Android: android.content.DialogInterface, a dialog as its listeners see it.
using Android.Runtime;

namespace Android.Content
{
    public interface IDialogInterface : IJavaObject
    {
        void Cancel();

        void Dismiss();
    }
}
