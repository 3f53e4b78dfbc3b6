// Stand-in for Mono.Android: the event data of a click on a dialog's button or list item.
namespace Android.Content
{
    public class DialogClickEventArgs : System.EventArgs
    {
        public DialogClickEventArgs(int which) { Which = which; }

        public int Which { get; private set; }
    }
}
