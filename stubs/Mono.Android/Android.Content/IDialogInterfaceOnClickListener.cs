// Stand-in for Mono.Android: told which of a dialog's buttons or items was clicked.
using Android.Runtime;

namespace Android.Content
{
    public interface IDialogInterfaceOnClickListener : IJavaObject
    {
        void OnClick(IDialogInterface dialog, int which);
    }
}
