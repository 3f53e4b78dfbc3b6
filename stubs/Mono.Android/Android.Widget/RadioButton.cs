// Stand-in for Mono.Android: android.widget.RadioButton; a click checks it (it never unchecks itself), and its RadioGroup unchecks the others.
using Android.Content;

namespace Android.Widget
{
    public class RadioButton : CompoundButton
    {
        public RadioButton(Context context) : base(context) { }

        public RadioButton(Context context, Android.Util.IAttributeSet attrs) : base(context) { }

        public override bool Checked
        {
            get { return base.Checked; }
            set
            {
                base.Checked = value;
                if (value && Parent is RadioGroup)
                    ((RadioGroup)Parent).Check(Id);
            }
        }

        public override void Toggle()
        {
            if (!Checked)
                Checked = true;
        }
    }
}
