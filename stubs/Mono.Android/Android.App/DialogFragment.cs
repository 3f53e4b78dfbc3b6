// Stand-in for Mono.Android: android.app.DialogFragment, a fragment shown in a dialog of its own: Show adds it to the
// activity's fragments later on the main thread, its view the dialog's content, and shows the dialog; Dismiss closes it.
using Android.OS;

namespace Android.App
{
    public class DialogFragment : Fragment
    {
        FragmentManager manager;

        public Dialog Dialog { get; private set; }

        public override void OnCreate(Bundle savedInstanceState) { Dialog = new Dialog(Activity); }

        public void Show(FragmentManager manager, string tag)
        {
            this.manager = manager;
            new Handler(Looper.MainLooper).Post(() =>
            {
                PerformAdd(manager.Activity, null, tag);
                manager.Added.Add(this);
                Dialog.SetContentView(View);
                Dialog.Show();
                OnResume();
            });
        }

        public void Dismiss()
        {
            if (Dialog != null)
                Dialog.Dismiss();
            if (manager != null)
                manager.Added.Remove(this);
        }
    }
}
