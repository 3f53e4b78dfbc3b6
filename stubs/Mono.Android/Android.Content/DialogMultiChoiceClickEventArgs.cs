// Stand-in for Mono.Android: the event data of a click on an item of a dialog's multiple choice list.
namespace Android.Content
{
    public class DialogMultiChoiceClickEventArgs : DialogClickEventArgs
    {
        public DialogMultiChoiceClickEventArgs(int which, bool isChecked) : base(which) { IsChecked = isChecked; }

        public bool IsChecked { get; private set; }
    }
}
