// Stand-in for Mono.Android: android.widget.Spinner, a choice of one of its adapter's rows; a tapped row is selected. As on
// Android, the first row is selected once the adapter is set, the ItemSelected event coming after the code that set it.
using System;
using Android.Content;
using Android.OS;
using Android.Views;

namespace Android.Widget
{
    public class Spinner : AdapterView
    {
        public Spinner(Context context) : base(context) { }

        public Spinner(Context context, Android.Util.IAttributeSet attrs) : base(context) { }

        public event EventHandler<ItemSelectedEventArgs> ItemSelected;

        public int SelectedItemPosition { get; private set; } = -1;

        public virtual ISpinnerAdapter Adapter
        {
            get { return (ISpinnerAdapter)RawAdapter; }
            set
            {
                RawAdapter = value;
                SelectedItemPosition = -1;
                if (value != null && value.Count > 0)
                    new Handler(Looper.MainLooper).Post(() => { if (SelectedItemPosition == -1) SetSelection(0); });
            }
        }

        public Java.Lang.Object SelectedItem { get { return SelectedItemPosition < 0 ? null : GetItemAtPosition(SelectedItemPosition); } }

        public void SetSelection(int position)
        {
            if (RawAdapter == null || position < 0 || position >= RawAdapter.Count || position == SelectedItemPosition)
                return;
            SelectedItemPosition = position;
            ItemSelected?.Invoke(this, new ItemSelectedEventArgs(this, null, position, RawAdapter.GetItemId(position)));
        }

        public override bool PerformItemClick(View view, int position, long id)
        {
            SetSelection(position);
            return true;
        }

        public void SetSelection(int position, bool animate) { SetSelection(position); }
    }
}
