// Stand-in for Mono.Android: android.widget.RadioGroup, which keeps one of its radio buttons checked.
using System;
using Android.Content;
using Android.Views;

namespace Android.Widget
{
    public class RadioGroup : LinearLayout
    {
        public RadioGroup(Context context) : base(context) { }

        public RadioGroup(Context context, Android.Util.IAttributeSet attrs) : base(context) { }

        public int CheckedRadioButtonId { get; private set; } = -1;

        public event EventHandler<CheckedChangeEventArgs> CheckedChange;

        public void Check(int id)
        {
            if (id == CheckedRadioButtonId)
                return;
            CheckedRadioButtonId = id;
            foreach (View child in Children)
            {
                var radio = child as RadioButton;
                if (radio != null && radio.Id != id && radio.Checked)
                    radio.Checked = false;
            }
            CheckedChange?.Invoke(this, new CheckedChangeEventArgs(id));
        }

        public class CheckedChangeEventArgs : EventArgs
        {
            public CheckedChangeEventArgs(int checkedId) { CheckedId = checkedId; }

            public int CheckedId { get; private set; }
        }

        static int generatedId = 0x00ffffff;

        // As Android's RadioGroup: a radio button added without an id gets one of its own, and one added checked is the checked one.
        public override void AddView(View child, int index, ViewGroup.LayoutParams @params)
        {
            base.AddView(child, index, @params);
            var radio = child as RadioButton;
            if (radio != null && radio.Id <= 0)
                radio.Id = System.Threading.Interlocked.Decrement(ref generatedId);
            if (radio != null && radio.Checked)
                Check(radio.Id);
        }
    }
}
