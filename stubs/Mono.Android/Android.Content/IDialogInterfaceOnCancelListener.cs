// Stand-in for Mono.Android: told when a dialog is cancelled.
using Android.Runtime;

namespace Android.Content
{
    public interface IDialogInterfaceOnCancelListener : IJavaObject
    {
        void OnCancel(IDialogInterface dialog);
    }
}
