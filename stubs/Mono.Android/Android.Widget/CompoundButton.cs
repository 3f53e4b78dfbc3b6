// Stand-in for Mono.Android: android.widget.CompoundButton, a button with a checked state that a click toggles.
using System;
using Android.Content;

namespace Android.Widget
{
    /// <summary>
    /// Raises CheckedChange only when the checked value actually changes. PerformClick toggles the
    /// state before the base click runs, as on Android.
    /// </summary>
    public abstract class CompoundButton : Button
    {
        bool isChecked;

        protected CompoundButton(Context context) : base(context) { }

        public virtual bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value)
                    return;
                isChecked = value;
                CheckedChange?.Invoke(this, new CheckedChangeEventArgs(value));
            }
        }

        public event EventHandler<CheckedChangeEventArgs> CheckedChange;

        public virtual void Toggle() { Checked = !Checked; }

        public override bool PerformClick()
        {
            Toggle();
            return base.PerformClick();
        }

        public class CheckedChangeEventArgs : EventArgs
        {
            public CheckedChangeEventArgs(bool isChecked) { IsChecked = isChecked; }

            public bool IsChecked { get; private set; }
        }
    }
}
