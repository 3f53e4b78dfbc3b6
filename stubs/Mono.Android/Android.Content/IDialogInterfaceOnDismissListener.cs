// Stand-in for Mono.Android: told when a dialog is dismissed.
using Android.Runtime;

namespace Android.Content
{
    public interface IDialogInterfaceOnDismissListener : IJavaObject
    {
        void OnDismiss(IDialogInterface dialog);
    }
}
